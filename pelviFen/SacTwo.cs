/*
 * Resolves one dice outcome of a bunt attempt with a runner on second, applying it to the shared
 * BaseballGame. The game object supplies and receives all state: the runners on base, the
 * ball/strike count, the out counters, the batter's and pitcher's stat cards and the scorebook
 * entry. A primary code picks the play and a secondary code picks a variant such as the fielders
 * involved. After the play, a shared tail handles a fourth ball, adds the batter's out and passes
 * the entry out count to InningsPitched. The method returns a result code, which some plays
 * replace with another one.
 */
using System;

namespace pelviFen
{
    /// <summary>
    /// Holds a single static handler and no state of its own; everything it changes lives on the
    /// BaseballGame passed in.
    /// </summary>
    class SacTwo
    {

        /// <summary>
        /// Dispatches on iResult, and iResult2 is read only by cases 1, 7, 16 and 24. The returned
        /// value starts as iResult and is replaced with 40 for the sacrifice plays (1, 15, 24, 25),
        /// 6 when the batter walks and 13 when he strikes out, so for example case 14 can come back
        /// as 6 or 13. Case 0 and any unlisted code change nothing but the result text and flags,
        /// and they return their own code.
        /// </summary>
        public static int OnSecondResult(int iResult, int iResult2, BaseballGame g)
        {
            // The out count before the play, kept for the InningsPitched call at the end after
            // Outs may have changed.
            int outs = g.Outs;
            int iRollData = iResult;
            // Set by plays that retire the batter; the batter's out is added once after the
            // switch, while ShouldBeOuts is raised inside each case.
            bool addOut = false;

            switch (iResult)
            {
                case 0:
                    break;

                case 1:
                    // Sacrifice bunt that retires the batter: the runner moves to third and the
                    // batter's out is added at the end.
                    g.keepScore.Sacrifice = 1;
                    addOut = true;
                    g.ShouldBeOuts++;
                    // Copy the runner to third before clearing second, because clearing first
                    // would leave nothing to copy.
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    g.PlayerCard.SAC++;
                    // Each variant sets the scorebook text and passes FieldingAssistPutoutError a
                    // string carrying the same fielder numbers; other values of iResult2 leave
                    // both unset.
                    switch (iResult2)
                    {
                        case 1:
                            g.keepScore.AtBat = "SH 3-4";
                            g.BatterResult = "SAC; runner on 2nd to 3rd; batter out 3-4";
                            g.FieldingAssistPutoutError(g, "x;1-3;2-4");
                            break;
                        case 2:
                            g.keepScore.AtBat = "SH 1-3";
                            g.BatterResult = "SAC; runner on 2nd to 3rd; batter out 1-3";
                            g.FieldingAssistPutoutError(g, "x;1-1;2-3");
                            break;
                        case 3:
                            g.keepScore.AtBat = "SH 2-3";
                            g.BatterResult = "SAC; runner on 2nd to 3rd; batter out 2-3";
                            g.FieldingAssistPutoutError(g, "x;1-2;2-3");
                            break;
                        case 4:
                            g.keepScore.AtBat = "SH 5-4";
                            g.BatterResult = "SAC; runner on 2nd to 3rd; batter out 5-4";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-4");
                            break;
                        case 5:
                            g.keepScore.AtBat = "SH 1-4";
                            g.BatterResult = "SAC; runner on 2nd to 3rd; batter out 1-4";
                            g.FieldingAssistPutoutError(g, "x;1-1;2-4");
                            break;
                        case 7:
                            g.keepScore.AtBat = "SH 5-3";
                            g.BatterResult = "SAC; runner on 2nd to 3rd; batter out 5-3";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                            break;
                    }
                    iRollData = 40;
                    break;

                case 4:
                    // Bunt single: the runner moves up one base and the batter takes first.
                    g.keepScore.HitType = 1;
                    g.keepScore.AtBat = "1B";
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    g.PlayerOn1st.BatterReachesBase(g, false, false);
                    g.BatterResult = "SINGLE - batter beats out bunt; runner on 2nd to 3rd; batter to 1st";
                    g.PlayerCard.AtBats++;
                    g.PlayerCard.Hits++;
                    g.PlayerCard.Singles++;
                    g.PitcherCard.HitsAllowed++;
                    break;

                case 5:
                    g.keepScore.HitType = 1;
                    g.keepScore.AtBat = "1B";
                    // When NP3StolenBaseSystem is 1 the steal is only named in the text; otherwise
                    // it is applied at once, placing the batter straight on second with a steal
                    // credited.
                    if(g.NP3StolenBaseSystem == 1)
                    {
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        g.PlayerOn2nd.SetBatterOnBaseToNull();
                        g.PlayerOn1st.BatterReachesBase(g, false, false);
                        g.BatterResult = "SINGLE batter beats out bunt (Possible steal of 2nd; runner on 2nd to 3rd";
                    }
                    else
                    {
                        g.keepScore.StolenBases = 1;
                        g.keepScore.AtBat = "1B sb";
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        // Second was just emptied by the transfer to third, so the batter can be
                        // placed there directly.
                        g.PlayerOn2nd.BatterReachesBase(g, false, false);
                        g.BatterResult = "SINGLE - batter beats out bunt; runner on 2nd to 3rd; batter steals 2nd; 1 ball 1 strike";
                        g.PlayerCard.SBA++;
                        g.PlayerCard.SB++;
                        // The count is set to 1 ball and 1 strike, and KeepBallStrikeCount is
                        // raised, as the result text states.
                        g.BallCount = 1;
                        g.StrikeCount = 1;
                        g.KeepBallStrikeCount = true;
                    }
                    g.PlayerCard.AtBats++;
                    g.PlayerCard.Hits++;
                    g.PlayerCard.Singles++;
                    g.PitcherCard.HitsAllowed++;
                    break;

                case 6:
                    g.keepScore.AtBat = "BB";
                    // Both branches make the same walk, so the control rating does not change the
                    // outcome of this code.
                    if (g.PitcherCard.ControlRating < 0)
                    {
                        g.PlayerOn1st.BatterReachesBase(g, false, false);
                        g.BatterResult = "WALK; batter to 1st";
                        g.BallCount = 0;
                        g.PlayerCard.Walks++;
                        g.PitcherCard.BattersWalked++;
                    }
                    else
                    {
                        g.PlayerOn1st.BatterReachesBase(g, false, false);
                        g.BatterResult = "WALK; batter to 1st";
                        g.BallCount = 0;
                        g.PlayerCard.Walks++;
                        g.PitcherCard.BattersWalked++;
                    }
                    break;

                case 7:
                    // Hit by pitch: the batter is put on first, and the runner on second stays
                    // where he is.
                    g.keepScore.AtBat = "HBP";
                    g.PlayerOn1st.BatterReachesBase(g, false, false);
                    g.BatterResult = "HBP; batter to 1st";
                    g.PlayerCard.HBP++;
                    g.PitcherCard.BattersHit++;
                    // An iResult2 of 1 adds an injury; the message is appended to InjuryWarning
                    // with a leading colon, so several warnings can pile up in one string.
                    if (iResult2 == 1)
                    {
                        g.BatterResult += "; batter injured and out for remainder of game";
                        g.InjuryWarning += string.Format(":{0} injured for remainder of the game", g.PlayerCard.ShortName);
                    }
                    break;

                case 13:
                    // Strikeout with the runner holding; the catcher is credited through the
                    // fielding string.
                    g.keepScore.AtBat = "K";
                    addOut = true;
                    g.ShouldBeOuts++;
                    g.BatterResult = "K; runner on 2nd holds";
                    g.PlayerCard.Strikeouts++;
                    g.PitcherCard.BattersStruckout++;
                    g.PlayerCard.AtBats++;
                    g.FieldingAssistPutoutError(g, "x;2-2");
                    break;

                case 14:
                    // The pitcher's control decides the outcome: any rating above 0 gives a walk,
                    // and 0 or below gives a strikeout. For example, a rating of 0 takes the else
                    // branch and returns 13.
                    if (g.PitcherCard.ControlRating > 0)
                    {
                        g.keepScore.AtBat = "BB";
                        g.PlayerOn1st.BatterReachesBase(g, false, false);
                        g.BatterResult = "WALK; batter to 1st";
                        g.BallCount = 0;
                        g.PlayerCard.Walks++;
                        g.PitcherCard.BattersWalked++;
                        iRollData = 6;
                    }
                    else
                    {
                        g.keepScore.AtBat = "K";
                        addOut = true;
                        g.ShouldBeOuts++;
                        g.BatterResult = "K";
                        g.PlayerCard.Strikeouts++;
                        g.PitcherCard.BattersStruckout++;
                        g.PlayerCard.AtBats++;
                        iRollData = 13;
                        g.FieldingAssistPutoutError(g, "x;2-2");
                    }
                    break;

                case 15:
                    // Sacrifice in which everyone is safe: no out is added, but SAC is credited
                    // and 40 is returned as for case 1.
                    g.keepScore.Sacrifice = 1;
                    g.keepScore.AtBat = "FC (SH)";
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    g.PlayerOn1st.BatterReachesBase(g, false, false);
                    g.BatterResult = "Safe on FC; runner on 2nd to 3rd; batter to 1st (SAC)";
                    iRollData = 40;
                    g.PlayerCard.SAC++;
                    break;

                case 16:
                    // Fielder's choice: the runner from second is retired at third and the batter
                    // reaches first.
                    addOut = true;
                    g.ShouldBeOuts++;
                    g.PlayerCard.AtBats++;
                    // The runner's pitcher is read before second is cleared and is then assigned
                    // to the batter now on first, so the pitcher responsible for the runner
                    // carries over to the batter who took his place. The ReachedOnError flag is
                    // likewise passed from the runner to the batter.
                    PlayerCardClass Holding = g.PlayerOn2nd.Pitcher;
                    g.PlayerOn1st.BatterReachesBase(g, g.PlayerOn2nd.ReachedOnError, false);
                    g.PlayerOn1st.Pitcher = Holding;
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    // Only iResult2 values 1 and 2 set the scorebook text and fielding credit.
                    switch (iResult2)
                    {
                        case 1:
                            g.keepScore.AtBat = "FC 1-5";
                            g.BatterResult = "FC 1-5; runner on 2nd out at 3rd; batter safe at 1st";
                            g.FieldingAssistPutoutError(g, "x;1-1;2-5");
                            break;
                        case 2:
                            g.keepScore.AtBat = "FC 2-5";
                            g.BatterResult = "FC 2-5; runner on 2nd out at 3rd; batter safe at 1st";
                            g.FieldingAssistPutoutError(g, "x;1-2;2-5");
                            break;
                    }
                    break;

                case 24:
                    // Sacrifice that an error turns into an extra base for everyone. ShouldBeOuts
                    // rises here while addOut stays false, so this play raises ShouldBeOuts by one
                    // without adding to Outs.
                    g.keepScore.Sacrifice = 1;
                    g.ErrorInHalfInning = true;
                    g.ShouldBeOuts++;
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    // The runner's arrival at third is marked as coming from an error.
                    g.PlayerOn3rd.AdvancedOnError = true;
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    // The true argument records that the batter reached on an error.
                    g.PlayerOn1st.BatterReachesBase(g, true, false);
                    g.PlayerCard.SAC++;
                    iRollData = 40;
                    if (iResult2 == 1)
                    {
                        g.keepScore.AtBat = "E-2 (SH)";
                        g.BatterResult = "E-2; runner on 2nd to 3rd; batter to 1st (SAC)";
                        g.FieldingAssistPutoutError(g, "x;3-2");
                    }
                    else if (iResult2 == 2)
                    {
                        g.keepScore.AtBat = "E-3 (SH)";
                        g.BatterResult = "E-3; runner on 2nd to 3rd; batter to 1st (SAC)";
                        g.FieldingAssistPutoutError(g, "x;3-3");
                    }
                    // TeamError is called once for either error variant.
                    g.TeamError();
                    break;

                case 25:
                    // The run is logged for the runner on second before he is cleared from the
                    // base.
                    g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);
                    g.keepScore.Sacrifice = 1;
                    g.keepScore.AtBat = "E-1 (SH)";
                    g.ErrorInHalfInning = true;
                    // ShouldBeOuts is raised before the earned-run check below, so the check sees
                    // the value after this play.
                    g.ShouldBeOuts++;
                    g.Runs++;
                    g.PlayerOn2nd.Batter.Runs++;
                    g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                    EarnedRunChanged earnedChange;
                    // An earned-run change is logged only while ShouldBeOuts is at most 2 and the
                    // scoring runner did not reach on an error. It carries 2 if he advanced on an
                    // error and 3 if not. For example, with ShouldBeOuts going from 1 to 2 and a
                    // runner who reached and advanced cleanly, the entry is (his pitcher's ID, 2,
                    // 3).
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                    {
                        if (g.PlayerOn2nd.AdvancedOnError == true)
                            earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                        else
                            earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                        g.ERChangedList.Add(earnedChange);
                    }
                    // Second must be cleared before the batter is placed there, because the runner
                    // who scored and the batter use the same base slot.
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    g.PlayerOn2nd.BatterReachesBase(g, true, false);
                    g.PlayerCard.SAC++;
                    iRollData = 40;
                    g.BatterResult = "E-1; runner on 2nd scores; batter to 2nd (SAC)";
                    g.FieldingAssistPutoutError(g, "x;3-1");
                    g.TeamError();
                    break;

                case 30:
                    // Pop-up bunt: the batter is out, and with fewer than two outs the runner is
                    // doubled off second as well.
                    addOut = true;
                    g.ShouldBeOuts++;
                    g.PlayerCard.AtBats++;
                    if (g.Outs < 2)
                    {
                        g.keepScore.AtBat = "DP 1-6";
                        // This direct increment plus addOut at the end gives two outs; for
                        // example, Outs goes from 0 to 2. With two outs already only the batter is
                        // retired, which ends the inning.
                        g.Outs++;
                        // The runner's out counts toward ShouldBeOuts only when he did not reach
                        // on an error.
                        if (g.PlayerOn2nd.ReachedOnError == false)
                            g.ShouldBeOuts++;
                        g.PlayerOn2nd.SetBatterOnBaseToNull();
                        g.BatterResult = "Double Play (Pop out) 1-6";
                        g.FieldingAssistPutoutError(g, "W;1-1;2-1;2-6");
                    }
                    else
                    {
                        g.keepScore.AtBat = "1";
                        g.BatterResult = "Pop out 1";
                        g.FieldingAssistPutoutError(g, "x;2-1");
                    }
                    break;

                case 31:
                    // Strikeout credited to both cards in every branch; with fewer than two outs
                    // the runner is also thrown out at third.
                    addOut = true;
                    g.ShouldBeOuts++;
                    g.PlayerCard.Strikeouts++;
                    g.PitcherCard.BattersStruckout++;
                    g.PlayerCard.AtBats++;
                    if (g.Outs < 2)
                    {
                        g.keepScore.AtBat = "DP K 2-5";
                        g.Outs++;
                        if (g.PlayerOn2nd.ReachedOnError == false)
                            g.ShouldBeOuts++;
                        // The runner is charged a steal attempt with no steal, which makes this
                        // play a caught stealing.
                        g.PlayerOn2nd.Batter.SBA++;
                        g.PlayerOn2nd.SetBatterOnBaseToNull();
                        g.BatterResult = "Double Play; strikeout; runner on 2nd out at 3rd 2-5";
                        g.FieldingAssistPutoutError(g, "x;1-2;2-2;2-5");
                    }
                    else
                    {
                        g.keepScore.AtBat = "K";
                        g.BatterResult = "K";
                        g.FieldingAssistPutoutError(g, "x;2-2");
                    }
                    break;

                case 41:
                    g.BatterResult = "Foul Strike";
                    // A foul bunt leaves the batter at the plate unless it is the third strike.
                    g.BatterHadResult = false;
                    // The count is capped at 3, so a foul on two strikes reaches exactly 3 and
                    // becomes a strikeout that resets both ball and strike counts.
                    if (g.StrikeCount < 3)
                        g.StrikeCount++;
                    if (g.StrikeCount == 3)
                    {
                        g.keepScore.AtBat = "K";
                        addOut = true;
                        g.ShouldBeOuts++;
                        iRollData = 13;
                        g.BatterHadResult = true;
                        g.BatterResult = "K; batter foul ball on bunt with 2 strikes";
                        g.StrikeCount = 0;
                        g.BallCount = 0;
                        g.PlayerCard.AtBats++;
                        g.PlayerCard.Strikeouts++;
                        g.PitcherCard.BattersStruckout++;
                        g.FieldingAssistPutoutError(g, "x;2-2");
                    }
                    break;

                case 42:
                    g.BatterResult = "2 Strikes on 2 failed bunt attempts";
                    g.BatterHadResult = false;
                    // Two strikes are added at once, so a count of 1 or 2 goes past the limit,
                    // while a count of 0 ends at 2 and the at-bat goes on. Only the strike count
                    // is reset on the strikeout.
                    if (g.StrikeCount < 3)
                        g.StrikeCount += 2;
                    if (g.StrikeCount >= 3)
                    {
                        g.keepScore.AtBat = "K";
                        addOut = true;
                        g.ShouldBeOuts++;
                        iRollData = 13;
                        g.BatterHadResult = true;
                        g.BatterResult = "K";
                        g.StrikeCount = 0;
                        g.PlayerCard.AtBats++;
                        g.PlayerCard.Strikeouts++;
                        g.PitcherCard.BattersStruckout++;
                        g.FieldingAssistPutoutError(g, "x;2-2");
                    }
                    break;

                case 43:
                    // Passed ball: a ball is added and the runner moves to third whether or not
                    // the pitch is ball four.
                    g.BallCount++;
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    g.PlayerOn3rd.AdvancedOnError = true;
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    // On ball four the batter walks and the ball count is cleared here, so the
                    // shared check after the switch does not walk him a second time.
                    if (g.BallCount >= 4)
                    {
                        g.keepScore.AtBat = "BB";
                        g.PlayerOn1st.BatterReachesBase(g, false, false);
                        g.BatterResult = "WALK (ball 4) and Passed Ball; runner on 2nd to 3rd; batter to 1st";
                        g.BallCount = 0;
                        g.PlayerCard.Walks++;
                        g.PitcherCard.BattersWalked++;
                        iRollData = 6;
                        g.BatterHadResult = true;
                    }
                    else
                    {
                        g.BatterResult = "Passed Ball; runner on 2nd to 3rd";
                        g.BatterHadResult = false;
                    }
                    // The passed ball is charged to the fielding team's catcher, which is the
                    // visiting side when the home team is batting.
                    if (g.HomeTeamUp)
                        g.VisitCatcherFielder.PassedBalls++;
                    else
                        g.HomeCatcherFielder.PassedBalls++;
                    break;

                case 44:
                    // Pickoff at second, logged in the scorebook under the runner's ID before the
                    // base is cleared.
                    g.KeepScorePickOff(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "Pk Off 1-6");
                    addOut = true;
                    // The pickoff counts toward ShouldBeOuts only when the runner did not reach on
                    // an error, while Outs always rises.
                    if (g.PlayerOn2nd.ReachedOnError == false)
                        g.ShouldBeOuts++;
                    // The batter stays at the plate after this play.
                    g.BatterHadResult = false;
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    g.BatterResult = "Runner picked off of 2nd; 1-6";
                    g.FieldingAssistPutoutError(g, "x;1-1;2-6");
                    break;

                case 45:
                    g.KeepScorePickOff(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "Pk Off 2-4");
                    addOut = true;
                    if (g.PlayerOn2nd.ReachedOnError == false)
                        g.ShouldBeOuts++;
                    // This pickoff also adds a ball, so it can reach ball four and trigger the
                    // walk after the switch.
                    g.BallCount++;
                    g.BatterHadResult = false;
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    g.BatterResult = "Runner picked off of 2nd; 2-4";
                    g.FieldingAssistPutoutError(g, "x;1-2;2-4");
                    break;

                case 46:
                    // The steal of third is logged under the runner's ID before his data moves to
                    // third.
                    g.KeepScoreSB(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "");
                    g.PlayerOn2nd.Batter.SBA++;
                    g.PlayerOn2nd.Batter.SB++;
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    g.BatterResult = "Runner on 2nd steals 3rd";
                    // A ball is added with the steal; on ball four the shared check after the
                    // switch walks the batter.
                    g.BallCount++;
                    g.BatterHadResult = false;
                    break;

                case 47:
                    // For the file year checked here and a pitcher Arm of 0 nothing changes on the
                    // field, and the text asks for a new roll.
                    if (g.FileNP3Year == 1988 && g.PitcherCard.Arm == 0)
                    {
                        g.BatterHadResult = false;
                        g.BatterResult = "No BALK (1988). Re-Roll and enter new PRN";
                    }
                    else
                    {
                        // Balk: the runner moves up to third and the pitcher is charged; the
                        // batter stays at the plate.
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        g.PlayerOn2nd.SetBatterOnBaseToNull();
                        g.BatterResult = "BALK - runner on 2nd to 3rd";
                        g.BatterHadResult = false;
                        g.PitcherCard.Balks++;
                    }
                    break;

                default:
                    // Any code not listed only sets this text and leaves the batter at the plate.
                    g.BatterResult = "ERROR: Sacrifice On 2nd";
                    g.BatterHadResult = false;
                    break;
            }

            // Cases 45 and 46 add a ball on the play; on ball four the batter walks.
            if (g.BallCount >= 4)
            {
                g.keepScore.AtBat = "BB";
                g.PlayerOn1st.BatterReachesBase(g, false, false);
                g.BatterResult += "; WALK (ball 4); batter to 1st";
                g.BallCount = 0;
                g.PlayerCard.Walks++;
                g.PitcherCard.BattersWalked++;
                iRollData = 6;
                g.BatterHadResult = true;
            }

            // Only the batter's out is added here; the extra out of a double play was added inside
            // its case.
            if(addOut == true)
                g.Outs++;
            // Receives the out count captured at entry, together with the game after the play.
            g.InningsPitched(g, outs);
            // The possibly replaced result code, as set by the case above or by the ball-four
            // walk.
            return iRollData;
        }
    }
}
