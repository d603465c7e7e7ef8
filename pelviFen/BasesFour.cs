/*
 * Applies one play result to a game where runners stand on first and second, and updates the
 * shared BaseballGame passed in. The updates cover the base slots, runs, outs, ball and strike
 * counts, score-log entries, batter and pitcher card statistics, fielding credits, and the
 * BatterResult text. iResult picks a switch case and iResult2 picks a variant inside it. Inside a
 * case the runner slots are moved from third down to first, and score-log entries for a runner are
 * written before his slot is reused, so each player is read before being overwritten.
 * CheckGameOver is asked only after a run has been added to g.Runs. A branch that retires someone
 * sets a local flag that becomes one g.Outs increment after the switch. Double and triple plays
 * add their extra outs inline, and InningsPitched then receives the outs count saved before the
 * play.
 */
using System;
using System.Windows.Forms;
namespace pelviFen
{
    /// <summary>
    /// Has one static method and no fields, so every value it reads or changes belongs to the
    /// BaseballGame instance handed to it.
    /// </summary>
    class BasesFour
    {
        /// <summary>
        /// iResult selects the switch case, and iResult2 is a second value that chooses among
        /// variants inside a case: fielding notations, runner outcomes, injuries or ejections. In
        /// case 1, iResult2 joins RollForColumnTwo to pick the play. The return value equals
        /// iResult unless a branch reassigns iReturn. The reassigned values reuse codes handled
        /// elsewhere in this switch, such as 2, 3, 6 and 13, or they are 40, which the ball-only
        /// and sacrifice-fly paths set.
        /// </summary>
        public static int OnFirstAndSecondResult(int iResult, int iResult2, BaseballGame g)
        {
            // Outs as they stood before the play. Double and triple plays add to g.Outs inside the
            // switch, and blnOut adds one more after it, so this copy is the only record of the
            // starting count. It is the value InningsPitched receives at the end.
            int iOuts = g.Outs;
            // Defaults to the incoming code so that ordinary results return unchanged. A branch
            // overwrites it when the play turns into another kind of result; for example, a
            // ground-ball code that becomes a strikeout returns 13.
            int iReturn = iResult;
            // Marks that the play produced an out, which the shared step after the switch turns
            // into exactly one g.Outs increment. Branches that record a second or third out add
            // those to g.Outs themselves and still rely on this flag for the final one.
            bool blnOut = false;

            switch (iResult)
            {

                // Case 1 resolves into one of three extra-base outcomes. When RollForColumnTwo and
                // iResult2 are both 1, the lead runner scores and the game state decides between a
                // walk-off double and a two-run triple. Any other combination is a three-run home
                // run.
                case 1:

                    // Both values must equal 1. For example, RollForColumnTwo 1 with iResult2 0
                    // falls through to the home-run branch.
                    if (g.RollForColumnTwo == 1 && iResult2 == 1)
                    {
                        //keepscore
                        g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                        //2nd Runs
                        g.Runs += 1;
                        // The scoring runner is read from the second-base slot here, before that
                        // slot is cleared or taken by the batter further down. Moving the base
                        // changes above this point would credit the wrong player.
                        g.PlayerOn2nd.Batter.Runs += 1;
                        // PitcherAllowsRun receives the base the runner started from: 2 for
                        // second, 1 for first. Every scoring runner in this method is handled this
                        // way.
                        g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                        // This is the earned-run test used throughout. The run is charged as
                        // earned to the pitcher stored with the runner's slot only when
                        // ShouldBeOuts is at most 2 and the runner did not reach on an error.
                        // Example: if ShouldBeOuts is already 3 after an earlier error play, the
                        // run stays unearned even though this runner got on with a hit.
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                        {
                            g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                        }

                        //Check for game over but batter gets a double and 1 run is scored
                        if (g.CheckGameOver(g))
                        {
                            //keepscore
                            g.keepScore.RBI = 1;
                            // HitType follows the bases of the hit throughout this method: 1 on
                            // singles, 2 on doubles, 3 on triples, 4 on the home run. The number
                            // of leading asterisks in AtBat matches keepScore.RBI in each scoring
                            // entry, as "*2B" here, "**3B" and "***HR✓" below.
                            g.keepScore.HitType = 2;
                            g.keepScore.AtBat = "*2B";

                            //move player2on up to 3rd
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                            //set spot 2 to null
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //BATTER to 2nd
                            g.PlayerOn2nd.BatterReachesBase(g, false, false);

                            // Returning 3 reports the play under the code that case 3 handles for
                            // doubles, instead of the input 1.
                            iReturn = 3;
                            g.BatterResult = "DOUBLE (1 run scores); Walk Off Hit; Game Over";

                            //Stats
                            g.PlayerCard.RBI += 1;
                            // The batter's at-bat and hit are added once after this if/else, so
                            // this branch adds only the one RBI and the double.
                            g.PlayerCard.Doubles += 1;

                        }
                        else
                        {
                            //keepscore
                            g.keepScore.RBI = 2;
                            g.keepScore.HitType = 3;
                            g.keepScore.AtBat = "**3B";
                            // The runner from first is logged as scoring only on this non-walk-off
                            // path, which is where the second run is added.
                            g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);

                            //1st Runs
                            g.Runs += 1;
                            g.PlayerOn1st.Batter.Runs += 1;
                            g.PlayerOn1st.PitcherAllowsRun(g, 1);
                            // The runner from first gets the same earned-run test as the runner
                            // from second, through PitcherAllowsRun with base 1.
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                            {
                                g.PlayerOn1st.Pitcher.EarnedRunsAllowed += 1;
                            }
                            //clear bases
                            g.PlayerOn2nd.SetBatterOnBaseToNull();
                            // Both slots are emptied before the batter is placed on third, so
                            // first and second are open after the triple.
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //Batter to 3rd
                            g.PlayerOn3rd.BatterReachesBase(g, false, false);
                            // Returning 2 reports the play under the triple code that case 2
                            // handles.
                            iReturn = 2;
                            g.BatterResult = "TRIPLE (2 runs score); batter to 3rd";

                            //Stats
                            g.PlayerCard.Triples += 1;
                            g.PlayerCard.RBI += 2;

                            // This flag is set only on this two-run triple path of case 1. The
                            // matching triple in case 2 leaves it untouched.
                            g.Column2OnFirstAndSecond = true;

                        }

                        //batter Stats
                        g.PlayerCard.AtBats += 1;
                        // Shared by both outcomes above. Whether the play ends as a walk-off
                        // double or a triple, it counts as one at-bat and one hit for the batter,
                        // and one hit against the pitcher.
                        g.PlayerCard.Hits += 1;

                        //Stats: Pitcher
                        g.PitcherCard.HitsAllowed += 1;

                    }
                    else
                    {
                        //Home Run
                        //keepscore
                        g.keepScore.RBI = 3; //why? odd
                        g.keepScore.RunScored = 1; //why? odd
                        // The home run carries HitType 4, and keepScore.RunScored is set for the
                        // batter crossing the plate himself.
                        g.keepScore.HitType = 4;
                        g.keepScore.AtBat = "***HR✓";
                        // Both runners are logged from their base slots before the slots are
                        // cleared further down. After the clear, their PlayerID could no longer be
                        // read there.
                        g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);
                        g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);

                        //2nd Runs
                        g.Runs += 1;
                        g.PlayerOn2nd.Batter.Runs += 1;


                        g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                        {
                            g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                        }

                        // Second of three runs: the runner from first. He is charged through
                        // PitcherAllowsRun with base 1 and tested by the same earned-run rule.
                        g.Runs += 1;
                        g.PlayerOn1st.Batter.Runs += 1;


                        g.PlayerOn1st.PitcherAllowsRun(g, 1);
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                        {
                            g.PlayerOn1st.Pitcher.EarnedRunsAllowed += 1;
                        }

                        // First and second are emptied only after both runs are credited. On this
                        // path the batter is never put on a base, because his run is booked
                        // directly below.
                        g.PlayerOn2nd.SetBatterOnBaseToNull();
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        //BATTER
                        g.Runs += 1;

                        //Stats: Pitcher
                        g.PitcherCard.RunsAllowed += 1;

                        //Win Loss Record
                        g.CheckPitcherOfRecord(g);

                        //earned runs
                        if (g.ShouldBeOuts <= 2)
                        {
                            // The batter's own run is added to g.Runs and charged to PitcherCard
                            // directly, with no ReachedOnError test, because he reached on the
                            // home run itself. Only the ShouldBeOuts limit can make it unearned.
                            // CheckPitcherOfRecord runs once all three runs are in g.Runs.
                            g.PitcherCard.EarnedRunsAllowed += 1;
                        }

                        g.BatterResult = "HOMERUN (3 runs score)";

                        //Stats: Batter Pitcher
                        g.PlayerCard.Homeruns += 1;
                        // Three RBI, one for each run: the two runners and the batter. This
                        // matches the keepScore.RBI of 3 set above.
                        g.PlayerCard.RBI += 3;
                        // The batter's own run goes on his card here, since it never passes
                        // through a base slot.
                        g.PlayerCard.Runs += 1;
                        g.PitcherCard.HRAllowed += 1;

                        //batter
                        g.PlayerCard.AtBats += 1;
                        // The at-bat and hit are added once, alongside the home-run counters
                        // above.
                        g.PlayerCard.Hits += 1;

                        //Stats: Pitcher
                        g.PitcherCard.HitsAllowed += 1;
                    }

                    break;
                // Case 2 is the triple result. The runner from second scores first, then
                // CheckGameOver decides between a walk-off double (one run, returns 3) and a
                // two-run triple that empties first and second and puts the batter on third.
                case 2:

                    //KeepScore
                    g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                    //Run Scored
                    g.Runs += 1;
                    g.PlayerOn2nd.Batter.Runs += 1;


                    g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                    {
                        g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                    }

                    //Check for game over but batter gets a double and 1 run is scored

                    if (g.CheckGameOver(g))
                    {
                        //keepscore
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 2;
                        g.keepScore.AtBat = "*2B";

                        //move player2on up to 3rd
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                        //set spot 2 to null
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        //BATTER to 2nd
                        g.PlayerOn2nd.BatterReachesBase(g, false, false);


                        g.BatterResult = "DOUBLE (1 run scores); Walk Off Hit; Game Over";

                        // Same reclassification as in case 1: the walk-off cuts the triple down to
                        // a double, so the returned code becomes 3.
                        iReturn = 3;

                        //Stats
                        g.PlayerCard.AtBats += 1;
                        // Unlike case 1, each branch of case 2 books its own at-bat and hit,
                        // because this case has no shared statistics block after the if/else.
                        g.PlayerCard.Hits += 1;
                        g.PlayerCard.RBI += 1;
                        g.PlayerCard.Doubles += 1;

                        //Stats: Pitcher
                        g.PitcherCard.HitsAllowed += 1;





                    }
                    else
                    {
                        //keepscore
                        g.keepScore.RBI = 2;
                        g.keepScore.HitType = 3;
                        g.keepScore.AtBat = "**3B";

                        //KeepScore
                        g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);

                        //Run Scored
                        g.Runs += 1;
                        g.PlayerOn1st.Batter.Runs += 1;


                        g.PlayerOn1st.PitcherAllowsRun(g, 1);
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                        {
                            g.PlayerOn1st.Pitcher.EarnedRunsAllowed += 1;
                        }

                        //clear bases
                        g.PlayerOn2nd.SetBatterOnBaseToNull();

                        // Slot 2 still holds the runner who scored first. Both slots are cleared
                        // before the batter takes third.
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        //Batter to 3rd
                        g.PlayerOn3rd.BatterReachesBase(g, false, false);

                        g.BatterResult = "TRIPLE (2 runs score); batter to 3rd";

                        //Stats
                        g.PlayerCard.AtBats += 1;
                        g.PlayerCard.Hits += 1;
                        g.PlayerCard.RBI += 2;
                        g.PlayerCard.Triples += 1;

                        //Stats: Pitcher
                        g.PitcherCard.HitsAllowed += 1;
                    }

                    break;
                // Case 3 is a double. The runner from second always scores. What happens to the
                // runner from first depends on the OBC flags, his Speed and CheckGameOver: he
                // stops at third, scores, or is thrown out at home.
                case 3:

                    //KeepScore
                    g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                    //Run Scored
                    g.Runs += 1;
                    g.PlayerOn2nd.Batter.Runs += 1;


                    g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                    {
                        g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                    }

                    // With OBC1RunnerOn1st and OBC11Double both set, the runner from first is held
                    // at third even when the run does not end the game. Only the result text
                    // differs between the two inner branches.
                    if (g.OBC1RunnerOn1st == true && g.OBC11Double == true)
                    {
                        //Double
                        //keepscore
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 2;
                        g.keepScore.AtBat = "*2B";

                        // Here CheckGameOver only chooses the result text. The base moves are the
                        // same in both branches: runner from first to third, batter to second.
                        if (g.CheckGameOver(g))
                        {
                            //move player2on up to 3rd
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                            //set spot 2 to null
                            g.PlayerOn1st.SetBatterOnBaseToNull();
                            //BATTER to 2nd
                            g.PlayerOn2nd.BatterReachesBase(g, false, false);

                            g.PlayerCard.Doubles += 1;
                            g.BatterResult = "DOUBLE (1 run scores); Walk Off Hit; Game Over";

                        }
                        else
                        {
                            // The non-walk-off path makes the same base moves as the walk-off path
                            // above; only the text records the OBC hold.
                            g.PlayerCard.Doubles += 1;

                            //move player2on up to 3rd
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                            //set spot 2 to null
                            g.PlayerOn1st.SetBatterOnBaseToNull();
                            //BATTER to 2nd
                            g.PlayerOn2nd.BatterReachesBase(g, false, false);

                            g.BatterResult = "DOUBLE (OBC 1 run scores); runner on 2nd scores; runner on 1st to 3rd; batter to 2nd";

                        }
                    }
                    else
                    {
                        //double
                        //keepscore
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 2;
                        g.keepScore.AtBat = "*2B";

                        // A runner from first with Speed -1 is sent home and thrown out, unless
                        // the run from second has already ended the game. Any other speed lets him
                        // score.
                        if (g.PlayerOn1st.Batter.Speed == -1)
                        {
                            //slow runner on 1st is out at home
                            if (g.CheckGameOver(g))
                            {
                                //move player2on up to 3rd
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                //set spot 2 to null
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                // Walk-off path for a slow runner: the game ends on the first run,
                                // so he is simply placed on third instead of being sent home.
                                g.PlayerOn2nd.BatterReachesBase(g, false, false);

                                g.PlayerCard.Doubles += 1;
                                g.BatterResult = "DOUBLE (1 run scores); Walk Off Hit; Game Over";

                            }
                            else
                            {
                                // The out belongs to the runner, not the batter. blnOut still
                                // feeds the single Outs increment after the switch, and the batter
                                // is still credited with the double.
                                blnOut = true;
                                // ShouldBeOuts moves only when this is not the third out (Outs
                                // below 2) and the runner reached cleanly. Example: Outs 1 with a
                                // runner who reached on an error leaves ShouldBeOuts unchanged.
                                if (g.Outs < 2 && g.PlayerOn1st.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }
                                // iResult2 only switches the relay notation written to the score
                                // log, the result text and the fielding credit string. The bases
                                // end the same either way.
                                if (iResult2 == 1)
                                {
                                    g.KeepScoreOutTryScore(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ots 7-6-2");
                                    g.BatterResult = "DOUBLE; runner on 2nd scores; runner on 1st out at home 7-6-2";
                                    g.FieldingAssistPutoutError(g, "x;1-7;1-6;2-2");
                                }
                                else
                                {
                                    g.KeepScoreOutTryScore(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ots 8-6-2");
                                    g.BatterResult = "DOUBLE; runner on 2nd scores; runner on 1st out at home 8-6-2";
                                    g.FieldingAssistPutoutError(g, "x;1-8;1-6;2-2");
                                }
                                // First is cleared and the batter is placed on second, replacing
                                // the runner who scored from there. Third is not touched on this
                                // path.
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                g.PlayerOn2nd.BatterReachesBase(g, false, false);

                                g.PlayerCard.Doubles += 1;

                            }
                        }
                        else
                        {
                            if (g.CheckGameOver(g))
                            {
                                //move player2on up to 3rd
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                //set spot 2 to null
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                //BATTER to 2nd
                                g.PlayerOn2nd.BatterReachesBase(g, false, false);

                                g.PlayerCard.Doubles += 1;
                                g.BatterResult = "DOUBLE (1 run scores); Walk Off Hit; Game Over";

                            }
                            else
                            {
                                //move player2on to home
                                g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);

                                //keepscore
                                g.keepScore.RBI = 2;
                                // AtBat is rewritten with two stars because a second run scores.
                                // HitType stays at the 2 set above.
                                g.keepScore.AtBat = "**2B";

                                //Run Scored
                                g.Runs += 1;
                                g.PlayerOn1st.Batter.Runs += 1;


                                // The second run of this double. Like every runner from first in
                                // this method, he is charged through PitcherAllowsRun with base 1.
                                g.PlayerOn1st.PitcherAllowsRun(g, 1);
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                                {
                                    g.PlayerOn1st.Pitcher.EarnedRunsAllowed += 1;
                                }

                                g.BatterResult = "DOUBLE (2 runs score); batter to 2nd";
                                // This extra RBI plus the shared RBI += 1 after the branches gives
                                // the batter 2 on this path.
                                g.PlayerCard.RBI += 1;

                                //clear bases
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                //BATTER to 2nd
                                g.PlayerOn2nd.BatterReachesBase(g, false, false);

                                g.PlayerCard.Doubles += 1;

                            }
                        }
                    }

                    //batter Stats
                    g.PlayerCard.AtBats += 1;
                    g.PlayerCard.Hits += 1;
                    // Counts the run from second, which scores on every path of case 3. Paths that
                    // score a second run add their extra RBI inside the branch.
                    g.PlayerCard.RBI += 1;

                    //Stats: Pitcher
                    g.PitcherCard.HitsAllowed += 1;

                    break;
                // Case 4 is a single. For iResult2 3 and 2, the runner from second scores unless
                // OBC1RunnerOn2nd, OBC1RunnerOn1st and OBC11Single are all set, in which case
                // every runner only moves up one base. For 1, every runner moves up one base. Any
                // other value sends the runner from second home with the same OBC exception, and a
                // Speed -1 runner is thrown out there. RBI is added inside each branch, while the
                // at-bat, hit and single are shared at the end.
                case 4:
                    //2nd > HOME : Single
                    if (iResult2 == 3)
                    {
                        //OBC2 All Bases Load
                        if (g.OBC1RunnerOn2nd == true && g.OBC1RunnerOn1st == true && g.OBC11Single == true)
                        {
                            //Keep Score Log
                            g.keepScore.HitType = 1;
                            // No run scores on this path, so AtBat has no star and keepScore.RBI
                            // is not set.
                            g.keepScore.AtBat = "1B";

                            //move the batter to 1st
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            // The moves run from the top base down: third is filled from second
                            // before second is filled from first, and then the batter takes first.
                            // In the other order, the same runner would be copied into two slots
                            // and one runner would be lost.
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            g.BatterResult = "SINGLE (OBC bases loaded); runner on 2nd to 3rd; runner on 1st to 2nd; batter to first";

                            //Runner Steal Stats Tracking
                            if (g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
                            {
                                // When neither forced runner reached on an error, their
                                // AdvancedOnError flags are reset. Those flags are what later send
                                // a scoring runner's earned run into ERChangedList instead of
                                // charging it directly.
                                g.PlayerOn3rd.AdvancedOnError = false;
                                g.PlayerOn2nd.AdvancedOnError = false;
                            }

                        }
                        else if (g.OBC1RunnerOn2nd == false && g.OBC1RunnerOn1st == true && g.OBC11Single == true)
                        {
                            //Run Scored
                            g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                            //Keep Score Log
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";

                            //Run Scored
                            g.Runs += 1;
                            g.PlayerOn2nd.Batter.Runs += 1;

                            g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                            // The earned-run test has three outcomes here. A clean runner is
                            // charged at once. A runner who reached cleanly but advanced on an
                            // error gets an EarnedRunChanged entry instead, built from his
                            // pitcher's PlayerID, the current ShouldBeOuts and the base number 2,
                            // and added to ERChangedList. A runner who reached on an error gets
                            // neither.
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false
                                && g.PlayerOn2nd.AdvancedOnError == false)
                            {
                                g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                            {
                                //We manage the runs here in book keeping, but not in baseball game 
                                EarnedRunChanged objEarnedRunsChanged;

                                //this assumes we are up in the current inning
                                objEarnedRunsChanged = new EarnedRunChanged(
                                        g.PlayerOn2nd.Pitcher.PlayerID,
                                        g.ShouldBeOuts,
                                        2);
                                g.ERChangedList.Add(objEarnedRunsChanged);

                            }

                            //clear the spots for 3rd
                            g.PlayerCard.RBI += 1;

                            //Move first base runner to 2nd
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            // The batter overwrites first only after that slot's runner has been
                            // copied to second, so first needs no separate clear.
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            // Outs changes only the text here: with two outs the text carries the
                            // OBC tag, but the runners move the same way.
                            if (g.Outs == 2)
                            {
                                g.BatterResult = "SINGLE (OBC); runner on 2nd scores, runner on 1st to 2nd; batter to 1st";
                            }
                            else
                            {
                                g.BatterResult = "SINGLE; runner on 2nd scores, runner on 1st to 2nd; batter to 1st";
                            }


                        }
                        else
                        {
                            //Run Scored
                            g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                            //Keep Score Log
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";

                            //Run Scored
                            g.Runs += 1;
                            g.PlayerOn2nd.Batter.Runs += 1;

                            g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false
                                && g.PlayerOn2nd.AdvancedOnError == false)
                            {
                                g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                            {
                                EarnedRunChanged objEarnedRunsChanged;

                                //this assumes we are up in the current inning
                                objEarnedRunsChanged = new EarnedRunChanged(
                                        g.PlayerOn2nd.Pitcher.PlayerID,
                                        g.ShouldBeOuts,
                                        2);
                                g.ERChangedList.Add(objEarnedRunsChanged);

                            }

                            //clear the spots for 3rd
                            g.PlayerCard.RBI += 1;
                            // With two outs, the runner from first takes third and second is left
                            // empty. With fewer outs he stops at second. Example: with Outs 2 the
                            // play ends with runners on first and third and one run in.
                            if (g.Outs == 2)
                            {
                                // Second is cleared first because the runner who scored still sits
                                // in that slot. The runner from first is then copied to third.
                                g.PlayerOn2nd.SetBatterOnBaseToNull();
                                //Move first base runner to 3rd
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                                g.BatterResult = "SINGLE; runner on 2nd scores, runner on 1st to 3rd; batter to 1st";
                            }
                            else
                            {
                                //Move first base runner to 2nd
                                g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                                g.BatterResult = "SINGLE; runner on 2nd scores, runner on 1st to 2nd; batter to 1st";
                            }
                        }



                    }
                    //2nd to 1st
                    else if (iResult2 == 2)
                    {
                        //OBC2 All Bases Load
                        if (g.OBC1RunnerOn2nd == true && g.OBC1RunnerOn1st == true && g.OBC11Single == true)
                        {
                            //Keep Score Log
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "1B";

                            //move the batter to 1st
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            g.BatterResult = "SINGLE (OBC bases loaded); runner on 2nd to 3rd; runner on 1st to 2nd; batter to first";

                            //Runner Steal Stats Tracking
                            if (g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
                            {
                                g.PlayerOn3rd.AdvancedOnError = false;
                                g.PlayerOn2nd.AdvancedOnError = false;
                            }

                        }
                        else if (g.OBC1RunnerOn2nd == false && g.OBC1RunnerOn1st == true && g.OBC11Single == true)
                        {
                            //Run Scored
                            g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                            //Keep Score Log
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";

                            //Run Scored
                            g.Runs += 1;
                            g.PlayerOn2nd.Batter.Runs += 1;

                            g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false
                                && g.PlayerOn2nd.AdvancedOnError == false)
                            {
                                g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                            {
                                EarnedRunChanged objEarnedRunsChanged = new EarnedRunChanged(
                                    g.PlayerOn2nd.Pitcher.PlayerID,
                                    g.ShouldBeOuts,
                                    2);
                                g.ERChangedList.Add(objEarnedRunsChanged);
                            }

                            //clear the spots for 3rd
                            g.PlayerCard.RBI += 1;

                            //Move first base runner to 2nd
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            g.BatterResult = "SINGLE (OBC); runner on 2nd scores; runner on 1st to 2nd; batter to first";

                        }
                        else
                        {
                            //Run Scored
                            g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                            //Keep Score Log
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";

                            //Run Scored
                            g.Runs += 1;
                            g.PlayerOn2nd.Batter.Runs += 1;

                            g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false
                                && g.PlayerOn2nd.AdvancedOnError == false)
                            {
                                g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                            {
                                //this assumes we are up in the current inning
                                EarnedRunChanged objEarnedRunsChanged = new EarnedRunChanged(
                                    g.PlayerOn2nd.Pitcher.PlayerID,
                                    g.ShouldBeOuts,
                                    2);
                                g.ERChangedList.Add(objEarnedRunsChanged);
                            }

                            //clear the spots for 3rd
                            g.PlayerOn2nd.SetBatterOnBaseToNull();
                            // The scoring runner's slot is cleared before the fate of the runner
                            // from first is decided, since that runner either goes to third or is
                            // thrown out.
                            g.PlayerCard.RBI += 1;
                            // A runner from first with Speed -1 is thrown out trying for third.
                            // The batter still reaches first, and the run from second still
                            // stands.
                            if (g.PlayerOn1st.Batter.Speed == -1)
                            {
                                blnOut = true;
                                // This follows the same ShouldBeOuts rule as other runner outs: it
                                // counts only below two outs, and only when the runner reached
                                // cleanly.
                                if (g.Outs < 2 && g.PlayerOn1st.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }

                                //Out at 3rd
                                g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 8-5");

                                // Placing the batter on first also removes the runner who was
                                // thrown out, because both used that slot.
                                g.PlayerOn1st.BatterReachesBase(g, false, false);

                                g.BatterResult = "SINGLE; runner on 2nd scores; runner on 1st out at 3rd 8-5; batter to 1st";
                                g.FieldingAssistPutoutError(g, "x;1-8;2-5");
                            }
                            else
                            {
                                //Move first base runner to 3rd
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                                g.BatterResult = "SINGLE; runner on 2nd scores; runner on 1st to 3rd; batter to 1st";
                            }
                        }
                    }
                    //2nd > 3rd : Single
                    else if (iResult2 == 1)
                    {
                        //From 2nd to 3rd

                        //Keep Score Log
                        g.keepScore.HitType = 1;
                        // No runner scores here. All three bases end occupied, and RBI is not
                        // touched.
                        g.keepScore.AtBat = "1B";

                        //move the batter to 1st
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        // Same top-down order as the other forced advances in this method.
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        g.BatterResult = "SINGLE runners advance one base; batter to 1st (bases loaded)";

                        //Runner Steal Stats Tracking
                        if (g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
                        {
                            g.PlayerOn3rd.AdvancedOnError = false;
                            g.PlayerOn2nd.AdvancedOnError = false;
                        }

                    }
                    else
                    {
                        //2nd > HOME(OBC) : Single
                        //OBC2 All Bases Load
                        if (g.OBC1RunnerOn2nd == true && g.OBC1RunnerOn1st == true && g.OBC11Single == true)
                        {
                            //Keep Score Log
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "1B";

                            //move the batter to 1st
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            g.BatterResult = "SINGLE (OBC bases loaded); runner on 2nd to 3rd; runner on 1st to 2nd; batter to first";

                            //Runner Steal Stats Tracking
                            if (g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
                            {
                                g.PlayerOn3rd.AdvancedOnError = false;
                                g.PlayerOn2nd.AdvancedOnError = false;
                            }

                        }
                        //2nd > HOME : Single
                        else if (g.OBC1RunnerOn2nd == false && g.OBC1RunnerOn1st == true && g.OBC11Single == true)
                        {
                            // Even with the OBC single flags set, a runner from second with Speed
                            // -1 is thrown out at home instead of scoring.
                            if (g.PlayerOn2nd.Batter.Speed == -1)
                            {
                                // The failed score attempt is logged against the runner from
                                // second while his slot still holds him.
                                g.KeepScoreOutTryScore(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "ots 7-2");
                                //Keep Score Log
                                g.keepScore.HitType = 1;
                                g.keepScore.AtBat = "1B";

                                blnOut = true;
                                if (g.Outs < 2 && g.PlayerOn2nd.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }

                                // With two outs, this out ends the inning through blnOut, so no
                                // runners are moved. With fewer outs, the runner from first moves
                                // to second and the batter takes first.
                                if (g.Outs == 2)
                                {
                                    g.BatterResult = "SINGLE (runner on 2nd out at home 7-2)";
                                }
                                else
                                {
                                    //batter to 1st
                                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                    // This copy also replaces the runner who was out at home in
                                    // the second-base slot.
                                    g.PlayerOn1st.BatterReachesBase(g, false, false);

                                    g.BatterResult = "SINGLE (runner on 2nd out at home 7-2); runner on 1st to 2nd; batter to 1st";
                                }
                                // The fielding credit is written on both outs paths, including the
                                // two-out path where no runner moves.
                                g.FieldingAssistPutoutError(g, "x;1-7;2-2");
                            }
                            else
                            {
                                //Run Scored
                                g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                                //Keep Score Log
                                g.keepScore.RBI = 1;
                                g.keepScore.HitType = 1;
                                g.keepScore.AtBat = "*1B";

                                //Run Scored
                                g.Runs += 1;
                                g.PlayerOn2nd.Batter.Runs += 1;

                                g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false
                                    && g.PlayerOn2nd.AdvancedOnError == false)
                                {
                                    g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                                }
                                else if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                                {
                                    EarnedRunChanged objEarnedRunsChanged = new EarnedRunChanged(
                                        g.PlayerOn2nd.Pitcher.PlayerID,
                                        g.ShouldBeOuts,
                                        2);
                                    g.ERChangedList.Add(objEarnedRunsChanged);
                                }

                                //clear the spots for 3rd
                                g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                                g.PlayerCard.RBI += 1;
                                g.BatterResult = "SINGLE; runner on 2nd scores; (OBC) runner on 1st to 2nd; batter to 1st";
                            }
                        }
                        else
                        {
                            // Without the OBC flags the same Speed -1 test applies, but when the
                            // runner is out with fewer than two outs, the runner from first goes
                            // to third and the batter takes second on the throw.
                            if (g.PlayerOn2nd.Batter.Speed == -1)
                            {
                                g.KeepScoreOutTryScore(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "ots 7-2");
                                //Keep Score Log
                                g.keepScore.HitType = 1;
                                g.keepScore.AtBat = "1B";

                                blnOut = true;
                                if (g.Outs < 2 && g.PlayerOn2nd.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }

                                if (g.Outs == 2)
                                {
                                    g.BatterResult = "SINGLE (runner on 2nd out at home 7-2)";
                                }
                                else
                                {
                                    //runner on 1st to 3rd
                                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                    //UPDATE: 2021 - batter remains on second Base
                                    g.PlayerOn2nd.BatterReachesBase(g, false, false);
                                    // The order matters here. The runner from first is copied to
                                    // third, the batter then takes second (replacing the runner
                                    // out at home), and only then is first emptied.
                                    g.PlayerOn1st.SetBatterOnBaseToNull();

                                    g.BatterResult = "SINGLE (runner on 2nd out at home 7-2); runner on 1st to 3rd; batter to 2nd on throw";
                                }
                                g.FieldingAssistPutoutError(g, "x;1-7;2-2");
                            }
                            else
                            {
                                //Run Scored
                                g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                                //Keep Score Log
                                g.keepScore.RBI = 1;
                                g.keepScore.HitType = 1;
                                g.keepScore.AtBat = "*1B";

                                //Run Scored
                                g.Runs += 1;
                                g.PlayerOn2nd.Batter.Runs += 1;

                                g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false
                                    && g.PlayerOn2nd.AdvancedOnError == false)
                                {
                                    g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                                }
                                else if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                                {
                                    //this assumes we are up in the current inning
                                    EarnedRunChanged objEarnedRunsChanged = new EarnedRunChanged(
                                        g.PlayerOn2nd.Pitcher.PlayerID,
                                        g.ShouldBeOuts,
                                        2);
                                    g.ERChangedList.Add(objEarnedRunsChanged);
                                }

                                //clear the spots for 3rd
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                // Third is filled from first before second is emptied and the
                                // batter takes first, leaving runners on first and third.
                                g.PlayerOn2nd.SetBatterOnBaseToNull();

                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                                g.PlayerCard.RBI += 1;
                                g.BatterResult = "SINGLE; runner on 2nd scores; runner on 1st to 3rd; batter to 1st";
                            }
                        }

                    }

                    //batter Stats
                    g.PlayerCard.AtBats += 1;
                    // Shared by every branch of case 4, including those where a runner is thrown
                    // out: one at-bat, one hit and one single for the batter, and one hit against
                    // the pitcher.
                    g.PlayerCard.Hits += 1;
                    g.PlayerCard.Singles += 1;

                    //Stats: Pitcher
                    g.PitcherCard.HitsAllowed += 1;

                    break;
                // Case 5 is another single, where the runner from second normally scores and the
                // runner from first reaches third. With all three OBC single conditions set, every
                // runner moves up one base and no run scores. With only the first-base OBC
                // conditions, the runner from first stops at second. Otherwise iResult2 decides
                // what the batter does after the throw: 2 takes second, 1 is thrown out at second,
                // and other values depend on the stolen-base settings.
                case 5:

                    //2nd > HOME : Single
                    //OBC2 All Bases Load
                    if (g.OBC1RunnerOn2nd == true && g.OBC1RunnerOn1st == true && g.OBC11Single == true)
                    {
                        //Keep Score Log
                        g.keepScore.HitType = 1;
                        g.keepScore.AtBat = "1B";

                        //move the batter to 1st
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        g.BatterResult = "SINGLE (OBC bases loaded); runner on 2nd to 3rd; runner on 1st to 2nd; batter to first";

                        //Runner Steal Stats Tracking
                        if (g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
                        {
                            g.PlayerOn3rd.AdvancedOnError = false;
                            g.PlayerOn2nd.AdvancedOnError = false;
                        }

                        //Minus 1 RBI
                        g.PlayerCard.RBI -= 1;

                    }
                    else if (g.OBC1RunnerOn2nd == false && g.OBC1RunnerOn1st == true && g.OBC11Single == true)
                    {
                        //Run Scored
                        g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                        //Keep Score Log
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 1;
                        g.keepScore.AtBat = "*1B";

                        //Run Scored
                        g.Runs += 1;
                        g.PlayerOn2nd.Batter.Runs += 1;

                        g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false
                            && g.PlayerOn2nd.AdvancedOnError == false)
                        {
                            g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        else if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                        {
                            //this assumes we are up in the current inning
                            EarnedRunChanged objEarnedRunsChanged = new EarnedRunChanged(
                                g.PlayerOn2nd.Pitcher.PlayerID,
                                g.ShouldBeOuts,
                                2);
                            g.ERChangedList.Add(objEarnedRunsChanged);
                        }

                        //Move first base runner to 2nd
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        // This OBC path never calls CheckGameOver. The runner from first stops at
                        // second and the batter takes first.
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        g.BatterResult = "SINGLE (OBC runner on 2nd scores); runner on 1st to 2nd; batter to 1st";
                    }
                    else
                    {
                        //Run Scored
                        g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);

                        //Keep Score Log
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 1;
                        g.keepScore.AtBat = "*1B";

                        //Run Scored
                        g.Runs += 1;
                        g.PlayerOn2nd.Batter.Runs += 1;

                        g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false
                            && g.PlayerOn2nd.AdvancedOnError == false)
                        {
                            g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        else if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                        {
                            //this assumes we are up in the current inning
                            EarnedRunChanged objEarnedRunsChanged = new EarnedRunChanged(
                                g.PlayerOn2nd.Pitcher.PlayerID,
                                g.ShouldBeOuts,
                                2);
                            g.ERChangedList.Add(objEarnedRunsChanged);
                        }

                        //runner on 1st to 3rd
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);

                        // First is emptied once its runner is on third. The batter is placed later
                        // on first or second, or not at all if he is thrown out.
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        // The game-over check comes after the run has been added. On a walk-off,
                        // the scored runner still in slot 2 is cleared and the batter simply stays
                        // on first.
                        if (g.CheckGameOver(g))
                        {
                            g.PlayerOn2nd.SetBatterOnBaseToNull();
                            g.PlayerOn1st.BatterReachesBase(g, false, false);
                            // The batter's hit still counts as a single, through the shared
                            // statistics after the branches.
                            g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                        }
                        else
                        {
                            if (iResult2 == 2)
                            {
                                // The batter takes second, and this call replaces the scored
                                // runner who was still in slot 2.
                                g.PlayerOn2nd.BatterReachesBase(g, false, false);
                                g.BatterResult = "SINGLE; runner on 2nd scores; runner on first to 3rd; batter to 2nd on throw";
                            }
                            else if (iResult2 == 1)
                            {
                                // Appends to the "*1B" already written, giving "*1B ota 7-3-4".
                                g.keepScore.AtBat = String.Format("{0} ota 7-3-4", g.keepScore.AtBat);

                                blnOut = true;
                                // The batter is the one out here, so ShouldBeOuts is limited only
                                // by the two-out test, with no ReachedOnError check.
                                if (g.Outs < 2)
                                {
                                    g.ShouldBeOuts += 1;
                                }
                                // Slot 2 still held the runner who scored. It is cleared because
                                // the batter was retired and nobody else goes to second.
                                g.PlayerOn2nd.SetBatterOnBaseToNull();
                                g.BatterResult = "SINGLE; runner on 2nd scores; runner on first to 3rd; batter out at 2nd 7-3-4";
                                g.FieldingAssistPutoutError(g, "x;1-7;1-3;2-4");
                            }
                            else
                            {
                                //How to keep score of a stolen base at 2nd base: X1B (sb)
                                if (g.NP3StolenBaseSystem == 1 || g.NP3LittleCFirstPitch == true)
                                {
                                    // With NP3StolenBaseSystem at 1 or NP3LittleCFirstPitch set,
                                    // the batter stays on first. Second is cleared of the runner
                                    // who scored.
                                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                                    g.PlayerOn1st.BatterReachesBase(g, false, false);
                                    // Both settings reach this branch; only the result text tells
                                    // them apart.
                                    if (g.NP3StolenBaseSystem == 1)
                                        g.BatterResult = "SINGLE (Possible steal of 2nd); runner on 2nd scores; runner on 1st to 3rd; batter to 1st";
                                    else
                                        g.BatterResult = "SINGLE (No steal attempt during plate appearance); runner on 2nd scores; runner on 1st to 3rd; batter to 1st";
                                }
                                else
                                {
                                    //If batter is fast he steals second too
                                    g.keepScore.StolenBases = 1;
                                    // Otherwise the batter steals second. " sb" is appended to the
                                    // log entry, giving "*1B sb", and keepScore.StolenBases
                                    // records the steal.
                                    g.keepScore.AtBat = String.Format("{0} sb", g.keepScore.AtBat);

                                    //batter ends up on 2nd
                                    g.PlayerOn2nd.BatterReachesBase(g, false, false);

                                    // BallCount is set to 1 rather than reset, and
                                    // KeepBallStrikeCount is raised alongside it. The result text
                                    // states that the next batter starts with one ball.
                                    g.BallCount = 1;
                                    g.BatterResult = "SINGLE; runner on 2nd scores; runner on 1st to 3rd; batter steals 2nd; one ball on next batter";

                                    //Lets set this up so it doesnt benefit the batter
                                    g.KeepBallStrikeCount = true;
                                    //batter Stats
                                    g.PlayerCard.SBA += 1;
                                    // The steal counts as one attempt and one success on the
                                    // batter's card.
                                    g.PlayerCard.SB += 1;


                                }

                            }
                        }
                    }

                    //batter Stats
                    g.PlayerCard.AtBats += 1;
                    g.PlayerCard.Hits += 1;
                    g.PlayerCard.Singles += 1;
                    // Shared RBI for the run from second. The OBC bases-loaded branch, where
                    // nobody scores, subtracts 1 beforehand, so its net RBI is 0.
                    g.PlayerCard.RBI += 1;

                    //Stats: Pitcher
                    g.PitcherCard.HitsAllowed += 1;

                    break;
                // Case 6 is a walk or a ball. An intentional walk goes straight through. A
                // ControlRating below 0 adds a single ball and walks only on the fourth. Any other
                // rating walks at once. Every walk forces each runner up one base and leaves the
                // bases loaded.
                case 6:

                    // The intentional walk is tested first, so it ignores both ControlRating and
                    // the current BallCount.
                    if (g.IntentionalWalk)
                    {
                        //keepscore
                        g.keepScore.AtBat = "iBB";

                        //move player2on up to 3rd
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        //Stats
                        g.PlayerCard.Walks += 1;

                        //Stats: Pitcher
                        g.PitcherCard.BattersWalked += 1;

                        //More Stats
                        g.PlayerCard.IBB += 1;
                        //Not tracked in saturn
                        g.PitcherCard.IntentionalWalks += 1;


                        //strike result
                        g.BatterResult = "WALK (Intentional); batter to 1st (bases loaded)";

                    }
                    else if (g.PitcherCard.ControlRating < 0) //did not Control
                    {
                        //plus one ball
                        g.BallCount += 1;

                        // Example: BallCount 3 becomes 4, so the batter walks and the count resets
                        // to 0. BallCount 1 becomes 2, and the batter stays at the plate.
                        if (g.BallCount >= 4)
                        {
                            //keepscore walk: base load
                            g.keepScore.AtBat = "BB";

                            //move player2on up to 3rd
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            //set spot 2 to null
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //player1 to home
                            g.PlayerOn1st.BatterReachesBase(g, false, false);


                            //result
                            g.BatterResult = "WALK; batter to 1st (bases loaded)";

                            //set balls to 0
                            g.BallCount = 0;

                            //Stats
                            g.PlayerCard.Walks += 1;

                            //Stats: Pitcher
                            g.PitcherCard.BattersWalked += 1;
                        }
                        else
                        {
                            //strike result
                            g.BatterHadResult = false;
                            // For example, "2 BALL(S) on current batter".
                            g.BatterResult = g.BallCount + " BALL(S) on current batter";
                            // 40 marks that no walk happened. The flag reset after this if-chain
                            // checks it before touching the runners.
                            iReturn = 40;
                        }

                    }
                    else
                    {
                        //keepscore
                        g.keepScore.AtBat = "BB";

                        //move player2on up to 3rd
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        //result
                        g.BatterResult = "WALK; batter to 1st (bases loaded)";

                        //set balls to 0
                        g.BallCount = 0;

                        //Stats
                        g.PlayerCard.Walks += 1;

                        //Stats: Pitcher
                        g.PitcherCard.BattersWalked += 1;
                    }

                    //In the case of walks the players reach base contrary of error       
                    if (iReturn != 40 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
                    {
                        //Basically if the player was advanced by walk we do not care about this record here
                        g.PlayerOn3rd.AdvancedOnError = false;
                        // Runners forced up by a walk lose their AdvancedOnError marks, unless
                        // either of the two reached on an error, in which case both keep them.
                        g.PlayerOn2nd.AdvancedOnError = false;
                    }


                    break;
                // Case 7 is a hit batter. It makes the same forced advance as a walk and records
                // hit-by-pitch counts on both the batter's and the pitcher's cards, then passes
                // the game to NP3HBPTracking.
                case 7:
                    //move player2on up to 3rd
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    //set spot 2 to null
                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                    //player1 to home
                    g.PlayerOn1st.BatterReachesBase(g, false, false);

                    //keepscore
                    g.keepScore.AtBat = "HBP";
                    g.BatterResult = "HBP; batter to 1st (bases loaded)";

                    //Stats
                    g.PlayerCard.HBP += 1;

                    //Stats: Pitcher
                    g.PitcherCard.BattersHit += 1;

                    //09-14-2020: Pitchers can be injured via being hit
                    BaseballGame.NP3HBPTracking(g);

                    //In the case of walks the players reach base contrary of error       
                    if (g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
                    {

                        //Basically if the player was advanced by walk we do not care about this record here
                        g.PlayerOn3rd.AdvancedOnError = false;
                        // Same reset as in the walk case, based on the two new occupants of third
                        // and second.
                        g.PlayerOn2nd.AdvancedOnError = false;
                    }

                    break;
                // Case 8 is a grounder that becomes an error when there are two outs, and a
                // groundout with the runners advancing otherwise.
                case 8:

                    // ShouldBeOuts rises even on the error branch, so the earned-run tests treat
                    // this as the out the play should have made. Example: with Outs 2,
                    // ShouldBeOuts 2 becomes 3, and any run scored afterwards fails the <= 2 test.
                    g.ShouldBeOuts += 1;

                    if (g.Outs == 2)
                    {
                        //move player2 on one base error
                        g.keepScore.AtBat = "E-3";

                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        // The forced runners are marked as advanced on an error, and the batter
                        // reaches with the second argument of BatterReachesBase set to true, as on
                        // every error play in this method.
                        g.PlayerOn3rd.AdvancedOnError = true;
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn2nd.AdvancedOnError = true;
                        //player1 to home
                        g.PlayerOn1st.BatterReachesBase(g, true, false);


                        //result
                        g.BatterResult = "E-3 (A-3B); runners advance 1 base (bases loaded)";
                        g.FieldingAssistPutoutError(g, "x;1-5;3-3");
                        // TeamError is called only on the error branch. The groundout path only
                        // writes its fielding credit.
                        g.TeamError();
                    }
                    else
                    {
                        //keepscore
                        g.keepScore.AtBat = "5-3";

                        // On the groundout branch the batter is out, and first is left empty after
                        // the runners move up.
                        blnOut = true;

                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        //result
                        g.BatterResult = "Groundout 5-3; runners advance 1 base";
                        g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                    }

                    //batter Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 9 is an error on a ball to the 4 notation when there are two outs, and a
                // caught soft liner with the runners holding otherwise.
                case 9:

                    // Counted on both branches, as in case 8.
                    g.ShouldBeOuts += 1;

                    //how to play this others players cant be on 1st
                    if (g.Outs == 2)
                    {
                        //move player2 on one base error at first
                        g.keepScore.AtBat = "E-4";

                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        g.PlayerOn3rd.AdvancedOnError = true;
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn2nd.AdvancedOnError = true;
                        //player2 to first
                        g.PlayerOn1st.BatterReachesBase(g, true, false);

                        g.BatterResult = "E-4; runners advance 1 base (bases loaded)";
                        g.FieldingAssistPutoutError(g, "x;3-4");
                        g.TeamError();
                    }
                    else
                    {
                        //keepscore
                        g.keepScore.AtBat = "4";

                        blnOut = true;
                        // On the caught liner no runner moves, and first stays occupied.
                        g.BatterResult = "Soft line drive 4; runners hold";
                        g.FieldingAssistPutoutError(g, "x;2-4");
                    }

                    //batter Stats
                    g.PlayerCard.AtBats += 1;
                    break;
                // Case 10 is always an out by the batter. iResult2 picks the fielder notation.
                // With fewer than two outs, values 7 and 8 can also send a Speed 1 runner from
                // second to third and may score as a sacrifice fly.
                case 10:
                    //batter Stats
                    g.PlayerCard.AtBats += 1;
                    // The at-bat is booked at the top of this case, so the sacrifice-fly branches
                    // below must subtract it again.
                    blnOut = true;

                    // ShouldBeOuts counts the batter's out on every path of this case.
                    g.ShouldBeOuts += 1;

                    //Pop outs the batter is out
                    if (g.Outs == 2)
                    {
                        // With two outs the inning ends on this catch, so no runner movement is
                        // considered. Values 5 and 8 share one notation, and so do 6 and 7.
                        if (iResult2 == 0)
                        {
                            //keepscore
                            g.keepScore.AtBat = "6";

                            g.BatterResult = "Pop out 6";
                            g.FieldingAssistPutoutError(g, "x;2-6");
                        }
                        else if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "4";
                            g.BatterResult = "Pop out 4";
                            g.FieldingAssistPutoutError(g, "x;2-4");
                        }
                        else if (iResult2 == 2)
                        {
                            //keepscore
                            g.keepScore.AtBat = "5";
                            g.BatterResult = "Pop out 5";
                            g.FieldingAssistPutoutError(g, "x;2-5");
                        }
                        else if (iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "4";
                            g.BatterResult = "Soft line drive 4";
                            g.FieldingAssistPutoutError(g, "x;2-4");
                        }
                        else if (iResult2 == 4)
                        {
                            //keepscore
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7";
                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else if (iResult2 == 5 || iResult2 == 8)
                        {
                            //keepscore
                            g.keepScore.AtBat = "8";
                            g.BatterResult = "Fly out 8";
                            g.FieldingAssistPutoutError(g, "x;2-8");
                        }
                        else if (iResult2 == 6 || iResult2 == 7)
                        {
                            //keepscore
                            g.keepScore.AtBat = "9";
                            g.BatterResult = "Fly out 9";
                            g.FieldingAssistPutoutError(g, "x;2-9");
                        }
                    }
                    else
                    {
                        // Below two outs, the pop-ups for 0 to 2 carry an infield-fly label, and
                        // values 3 to 6 leave every runner where he is.
                        if (iResult2 == 0)
                        {
                            //keepscore
                            g.keepScore.AtBat = "6";

                            g.BatterResult = "Infield Fly; Pop out 6";
                            g.FieldingAssistPutoutError(g, "x;2-6");
                        }
                        else if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "4";
                            g.BatterResult = "Infield Fly; Pop out 4";
                            g.FieldingAssistPutoutError(g, "x;2-4");
                        }
                        else if (iResult2 == 2)
                        {
                            //keepscore
                            g.keepScore.AtBat = "5";
                            g.BatterResult = "Infield Fly; Pop out 5";
                            g.FieldingAssistPutoutError(g, "x;2-5");
                        }
                        else if (iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "4";
                            g.BatterResult = "Soft line drive 4; runners hold";
                            g.FieldingAssistPutoutError(g, "x;2-4");
                        }
                        else if (iResult2 == 4)
                        {
                            //keepscore
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7; runners hold";
                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else if (iResult2 == 5)
                        {
                            //keepscore
                            g.keepScore.AtBat = "8";
                            g.BatterResult = "Fly out 8; runners hold";
                            g.FieldingAssistPutoutError(g, "x;2-8");
                        }
                        else if (iResult2 == 6)
                        {
                            //keepscore
                            g.keepScore.AtBat = "9";
                            g.BatterResult = "Fly out 9; runners hold";
                            g.FieldingAssistPutoutError(g, "x;2-9");
                        }
                        else if (iResult2 == 7)
                        {
                            // Only a Speed 1 runner on second tags up, and OBC2RunnerOn2nd holds
                            // him even then.
                            if (g.PlayerOn2nd.Batter.Speed == 1)
                            {
                                if (g.OBC2RunnerOn2nd == true)
                                {
                                    //keepscore
                                    g.keepScore.AtBat = "9";
                                    // OBC2RunnerOn2nd keeps the fast runner on second; only the
                                    // text notes it.
                                    g.BatterResult = "Fly out 9 (OBC); runners hold";
                                }
                                else
                                {
                                    //Runner on second steal 3rd when the batter is fast
                                    if (BaseballGame.NP3SacrificeFlyRule(g.FileNP3Year) == 3)
                                    {
                                        //SAF
                                        //keepscore
                                        g.keepScore.AtBat = "SF 9";
                                        g.BatterResult = "SAF 9; runner on 2nd to 3rd; runner on 1st holds";

                                        //SAF CELL
                                        g.PlayerCard.SAF += 1;

                                        //Walk off sf rule
                                        g.PlayerCard.AtBats -= 1;
                                        // The sacrifice fly replaces the at-bat. AtBats drops by
                                        // one to cancel the add at the top of this case, SAF rises
                                        // by one, and the returned code becomes 40. Example:
                                        // AtBats 3 becomes 4 and then 3 again.
                                        iReturn = 40;
                                    }
                                    else
                                    {
                                        //keepscore
                                        g.keepScore.AtBat = "9";
                                        // When the rule lookup for FileNP3Year returns anything
                                        // but 3, the play is scored as an ordinary fly out, though
                                        // the runner still moves to third in the block below.
                                        g.BatterResult = "Fly out 9; runners on 2nd to 3rd; runner on 1st holds";
                                    }
                                }
                                // Cleared whenever a Speed 1 runner on second is considered,
                                // whether or not he moved.
                                g.DidRunnerGetTheJump = false;
                            }
                            else
                            {
                                //keepscore
                                g.keepScore.AtBat = "9";
                                g.BatterResult = "Fly out 9; runners hold";
                            }
                            // The same fielding credit is written on every path for value 7.
                            g.FieldingAssistPutoutError(g, "x;2-9");
                        }
                        else if (iResult2 == 8)
                        {
                            if (g.PlayerOn2nd.Batter.Speed == 1)
                            {
                                if (g.OBC2RunnerOn2nd == true)
                                {
                                    g.keepScore.AtBat = "8";
                                    g.BatterResult = "Fly out 8 (OBC); runners hold";
                                }
                                else
                                {
                                    //Runner on second steal 3rd when the batter is fast
                                    if (BaseballGame.NP3SacrificeFlyRule(g.FileNP3Year) == 3)
                                    {
                                        //SAF
                                        //keepscore
                                        g.keepScore.AtBat = "SF 8";
                                        g.BatterResult = "SAF 8; runner on 2nd to 3rd; runner on 1st holds";

                                        //SAF CELL
                                        g.PlayerCard.SAF += 1;

                                        //Walk off sf rule
                                        g.PlayerCard.AtBats -= 1;
                                        iReturn = 40;
                                    }
                                    else
                                    {
                                        //keepscore
                                        g.keepScore.AtBat = "8";
                                        g.BatterResult = "Fly out 8; runners on 2nd to 3rd; runner on 1st holds";
                                    }
                                }
                                g.DidRunnerGetTheJump = false;
                            }
                            else
                            {
                                //keepscore
                                g.keepScore.AtBat = "8";
                                g.BatterResult = "Fly out 8; runners hold";
                            }

                            g.FieldingAssistPutoutError(g, "x;2-8");
                        }


                        //we need to move the 2nd men to 3rd
                        if (iResult2 == 7 || iResult2 == 8)
                        {
                            // The base movement is kept apart from the text choice above but uses
                            // the same tests: value 7 or 8, Speed 1, and OBC2RunnerOn2nd false.
                            // Changing one set of tests without the other would make the text
                            // disagree with the bases.
                            if (g.PlayerOn2nd.Batter.Speed == 1)
                            {
                                if (g.OBC2RunnerOn2nd == false)
                                {
                                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                                    // Emptying second after the copy leaves runners on first and
                                    // third.
                                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                                }
                            }
                        }
                    }

                    break;
                // Case 11 walks when ControlRating is above 0 and returns 6, the code case 6 uses
                // for walks. A rating of 0 or less makes it a ground ball whose outcome depends on
                // the outs: a force with two outs, a double play with one out, and with none, a
                // double play in which the runner from second reaches third.
                case 11:
                    //Control Walk to 1st and 2nd
                    if (g.PitcherCard.ControlRating > 0)
                    {
                        //keepscore
                        g.keepScore.AtBat = "BB";
                        iReturn = 6;


                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        //result
                        g.BatterResult = "WALK; batter to 1st (bases loaded)";

                        //Stats
                        g.PlayerCard.Walks += 1;

                        //Stats: Pitcher
                        g.PitcherCard.BattersWalked += 1;
                    }
                    else
                    {
                        blnOut = true;

                        //FC force player 2 > 3 and put player 1 Out, 1st Out
                        g.ShouldBeOuts += 1;

                        //Dont' Pop out
                        if (g.Outs == 2)
                        {
                            // With two outs, the single out ends the inning, so no base changes
                            // are made.
                            if (iResult2 == 0)
                            {
                                //keepscore
                                g.keepScore.AtBat = "5-3";

                                g.BatterResult = "Groundout 5-4";
                                g.FieldingAssistPutoutError(g, "x;1-5;2-4");
                            }
                            else if (iResult2 == 1)
                            {
                                //keepscore
                                g.keepScore.AtBat = "FC 6-4";

                                g.BatterResult = "FC 6-4";
                                g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                            }
                            //yes there are 2 outs already; already put out the batter set this as 3; score update at class level was altered to account for this.
                        }
                        else if (g.Outs == 1)
                        {
                            //increase outs and apply to 1 base but not 3rd is occupied
                            g.Outs += 1;

                            //ADD BY 1 TO ACCOMMODATE THE ROLLOVER
                            g.ShouldBeOuts += 1;

                            // With one out, g.Outs goes to 2 here and blnOut adds the third after
                            // the switch. ShouldBeOuts gains a second increment for the extra out.
                            // The bases are left as they are because the inning is over.
                            if (iResult2 == 0)
                            {
                                //keepscore wiki: a double play
                                g.keepScore.AtBat = "DP 5-4-3";

                                g.BatterResult = "Double Play; 5-4-3";
                                g.FieldingAssistPutoutError(g, "z;1-5;2-4;1-4;2-3");
                            }
                            else if (iResult2 == 1)
                            {
                                //keepscore
                                g.keepScore.AtBat = "DP 6-4-3";

                                g.BatterResult = "Double Play; 6-4-3";
                                g.FieldingAssistPutoutError(g, "y;1-6;2-4;1-4;2-3");
                            }
                        }
                        else
                        {
                            //Dbl play and move player on third to second
                            g.Outs += 1;
                            // With no outs, the extra out counts toward ShouldBeOuts only when the
                            // runner from first reached cleanly. Example: Outs 0 becomes 1 here
                            // and 2 after the switch, with the runner from second now on third.
                            if (g.PlayerOn1st.ReachedOnError == false)
                            {
                                g.ShouldBeOuts += 1;
                            }

                            //move all the basemen up
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            //set spot 2 to null
                            g.PlayerOn2nd.SetBatterOnBaseToNull();


                            if (iResult2 == 0)
                            {
                                //keepscore
                                g.keepScore.AtBat = "DP 5-4-3";

                                g.BatterResult = "Double Play; 5-4-3; runner on 2nd to 3rd";
                                g.FieldingAssistPutoutError(g, "z;1-5;2-4;1-4;2-3");
                            }
                            else if (iResult2 == 1)
                            {
                                //keepscore
                                g.keepScore.AtBat = "DP 6-4-3";

                                g.BatterResult = "Double Play; 6-4-3; runner on 2nd to 3rd";
                                g.FieldingAssistPutoutError(g, "y;1-6;2-4;1-4;2-3");
                            }

                            //player1 to home
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                        }

                        //Stats
                        g.PlayerCard.AtBats += 1;

                    }
                    break;
                // Case 13 is a strikeout. The runners stay where they are and the batter is the
                // out.
                case 13: //k
                    //need to set bases into this instance - they were being cleared
                    //keepscore
                    g.keepScore.AtBat = "K";
                    blnOut = true;

                    g.ShouldBeOuts += 1;
                    g.BatterResult = "K";

                    //Stats
                    g.PlayerCard.Strikeouts += 1;
                    g.PlayerCard.AtBats += 1;

                    //Stats: Pitcher
                    g.PitcherCard.BattersStruckout += 1;

                    //the fielder should make a putout on this
                    g.FieldingAssistPutoutError(g, "x;2-2");
                    // Every strikeout produced in this method writes this same fielding string.
                    break;
                // Case 14 is a ground-ball out in which iResult2 chooses the fielders and whether
                // the pitcher is hurt. With two outs, values 5 and 6 turn it into a strikeout that
                // returns 13. With fewer outs, every runner moves up one base, and 5 and 6 become
                // ordinary groundouts.
                case 14: //nn

                    blnOut = true;

                    // The batter's out counts toward ShouldBeOuts on every path of case 14.
                    g.ShouldBeOuts += 1;

                    //no batted result is frozen break
                    if (g.Outs == 2)
                    {
                        if (iResult2 == 5 || iResult2 == 6)
                        {
                            //keepscore
                            g.keepScore.AtBat = "K";
                            // Rewritten as the strikeout code, so the play reports the way case 13
                            // would.
                            iReturn = 13;
                            g.BatterResult = "K";

                            //Stats
                            g.PlayerCard.Strikeouts += 1;

                            //Stats: Pitcher
                            g.PitcherCard.BattersStruckout += 1;

                            g.FieldingAssistPutoutError(g, "x;2-2");


                        }
                        else if (iResult2 == 4)
                        {
                            //keepscore
                            g.keepScore.AtBat = "3-1";

                            // On these two injury paths only the text and notation change here;
                            // the warning itself is appended after the outs branches.
                            g.BatterResult = "Groundout 3-1; pitcher injured for for the next 4 games";
                            g.FieldingAssistPutoutError(g, "x;1-3;2-1");


                        }
                        else if (iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "3-1";

                            g.BatterResult = "Groundout 3-1; pitcher injured for remainder of game";
                            g.FieldingAssistPutoutError(g, "x;1-3;2-1");


                        }
                        else if (iResult2 == 2)
                        {
                            //keepscore
                            g.keepScore.AtBat = "3-U";

                            g.BatterResult = "Groundout 3-U";
                            g.FieldingAssistPutoutError(g, "x;2-3");


                        }
                        else if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "1-3";

                            g.BatterResult = "Groundout 1-3";
                            g.FieldingAssistPutoutError(g, "x;1-1;2-3");


                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "5-3";

                            g.BatterResult = "Groundout 5-3";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-3");


                        }
                        //yes there are 2 outs already; already put out the batter set this as 3; score update at class level was altered to account for this.
                    }
                    else
                    {
                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        if (iResult2 == 4)
                        {
                            //keepscore
                            g.keepScore.AtBat = "3-1";

                            g.BatterResult = "Groundout 3-1; runners advance 1 base; pitcher injured for for the next 4 games";
                            g.FieldingAssistPutoutError(g, "x;1-3;2-1");


                        }
                        else if (iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "3-1";

                            g.BatterResult = "Groundout 3-1; runners advance 1 base; pitcher injured for remainder of game";
                            g.FieldingAssistPutoutError(g, "x;1-3;2-1");


                        }
                        else if (iResult2 == 2 || iResult2 == 6)
                        {
                            //keepscore
                            g.keepScore.AtBat = "3-U";
                            g.BatterResult = "Groundout 3-U; runners advance 1 base";
                            g.FieldingAssistPutoutError(g, "x;2-3");
                        }
                        else if (iResult2 == 1 || iResult2 == 5)
                        {
                            //keepscore
                            g.keepScore.AtBat = "1-3";

                            g.BatterResult = "Groundout 1-3; runners advance 1 base";
                            g.FieldingAssistPutoutError(g, "x;1-1;2-3");


                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "5-3";

                            g.BatterResult = "Groundout 5-3; runners advance 1 base";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-3");


                        }

                    }

                    // Injury warnings for values 3 and 4 are appended whatever the outs, naming
                    // the pitcher from PitcherCard. The text chosen above already states how long
                    // the injury lasts.
                    if (iResult2 == 3)
                    {

                        // Each warning is appended with a leading colon, so InjuryWarning can hold
                        // several of them.
                        g.InjuryWarning += String.Format(":{0} injured for remainder of game"
                            , g.PitcherCard.ShortName
                            );

                    }
                    else if (iResult2 == 4)
                    {

                        g.InjuryWarning += String.Format(":{0} injured for next 4 games"
                            , g.PitcherCard.ShortName
                            );

                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;


                    break;
                // Case 15 uses the same control test as case 11. A ControlRating above 0 walks and
                // returns 6; otherwise the batter fouls out and the runners hold.
                case 15:
                    //Control Walk to 1st and 2nd
                    if (g.PitcherCard.ControlRating > 0)
                    {
                        //keepscore
                        g.keepScore.AtBat = "BB";
                        iReturn = 6;

                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        //result
                        g.BatterResult = "WALK; batter to 1st (bases loaded)";

                        //Stats
                        g.PlayerCard.Walks += 1;

                        //Stats: Pitcher
                        g.PitcherCard.BattersWalked += 1;
                    }
                    else
                    {
                        //keepscore
                        g.keepScore.AtBat = "2";

                        blnOut = true;

                        //player's out
                        g.ShouldBeOuts += 1;

                        // The foul out leaves every runner where he was.
                        g.BatterResult = "Foul out 2";
                        g.FieldingAssistPutoutError(g, "x;2-2");


                        //Stats
                        g.PlayerCard.AtBats += 1;
                    }
                    break;
                // Case 16 is a line drive that retires the batter and, with fewer than two outs,
                // extra runners as well, so the inning always reaches three outs.
                case 16: //ll

                    blnOut = true;

                    //the intent here is to conclude the inning; after we increment the count it matches the passed index at the minimum to finish
                    if (g.Outs == 2)
                    {
                        //keepscore
                        g.keepScore.AtBat = "4";

                        // With two outs, only the batter's out is needed, and blnOut supplies it.
                        g.BatterResult = "Lineout 4";
                        g.FieldingAssistPutoutError(g, "x;2-4");
                    }
                    else if (g.Outs == 1)
                    {
                        //keepscore
                        g.keepScore.AtBat = "DP 4-U";
                        //restore out accordingly we have the inning at our full count
                        g.Outs += 1;

                        g.BatterResult = "Double Play; 4-U";
                        // With one out, the extra out added above plus blnOut after the switch
                        // makes 3.
                        g.FieldingAssistPutoutError(g, "K;2-4;2-4");
                    }
                    else
                    {
                        //keepscore
                        g.keepScore.AtBat = "Triple Play 4-U-3";

                        //we want to make out this inning; if the new outs count is 3 the inning rollover prematurely.
                        g.Outs += 2;

                        // Example: Outs 0 becomes 2 above and 3 after the switch. The bases are
                        // not cleared in this case.
                        g.BatterResult = "Triple Play; 4-4-3";
                        g.FieldingAssistPutoutError(g, "x;2-4;2-4;2-3;1-4");
                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 17 is a force play at second. The runner from first is out, the runner from
                // second takes third, and the batter reaches first on the fielder's choice.
                case 17:

                    // The injury warning reads the runner from first before the batter replaces
                    // him a few lines below. Moving it after the base changes would name the
                    // batter instead.
                    if (iResult2 == 1)
                    {
                        g.InjuryWarning += String.Format(":~{0} injured for {1}"
                            , g.PlayerOn1st.Batter.ShortName
                            , "3 games"
                            );
                    }

                    blnOut = true;

                    // Counted once, for the runner forced at second; the batter is safe.
                    g.ShouldBeOuts += 1;

                    // The forced runner's pitcher is saved and written back after
                    // BatterReachesBase, so first base ends up with the pitcher charged for that
                    // runner, whatever the call stored. The reached-on-error argument likewise
                    // comes from the forced runner.
                    PlayerCardClass objPitcher = g.PlayerOn1st.Pitcher;

                    //move player2 to third
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    //set spot 2 to null
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    //batter to 1st
                    g.PlayerOn1st.BatterReachesBase(g, g.PlayerOn1st.ReachedOnError, false);
                    //Set this batters pitcher always to the last pitcher state
                    g.PlayerOn1st.Pitcher = objPitcher;

                    // The base moves above happen before this outs test, so even on the third out
                    // the runner from second is left on third.
                    if (g.Outs == 2)
                    {
                        if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 5-4";

                            // Value 1 carries the injury in the result text as well as in
                            // InjuryWarning.
                            g.BatterResult = "FC 5-4; runner on 1st out at 2nd and injured for 3 games";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-4");

                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 6-4";

                            g.BatterResult = "FC 6-4; runner on 1st out at 2nd";
                            g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                        }
                        //yes there are 2 outs already; already put out the batter set this as 3; score update at class level was altered to account for this.
                    }
                    else
                    {
                        if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 5-4";


                            g.BatterResult = "FC 5-4; runner on 1st out at 2nd and injured for 3 games; runner on 2nd to 3rd; batter safe at 1st";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-4");

                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 6-4";


                            g.BatterResult = "FC 6-4; runner on 2nd to 3rd; batter safe at 1st";
                            g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                        }

                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 18 is a grounder to third. A pitcher with KRating 2, or 6 and above, turns
                // it into a strikeout. Otherwise two outs give a simple groundout, a batter with
                // Speed -1 hits into a double play, and anyone else grounds out while the runners
                // advance.
                case 18:

                    blnOut = true;

                    //following the rules here as the rolls require
                    g.ShouldBeOuts += 1;

                    // Example: KRating 5 skips this branch, while KRating 6 takes it and returns
                    // 13.
                    if (g.PitcherCard.KRating == 2 || g.PitcherCard.KRating >= 6)
                    {
                        //keepscore
                        g.keepScore.AtBat = "K";
                        iReturn = 13;

                        g.BatterResult = "K";

                        //Stats
                        g.PlayerCard.Strikeouts += 1;

                        //Stats: Pitcher
                        g.PitcherCard.BattersStruckout += 1;

                        g.FieldingAssistPutoutError(g, "x;2-2");

                    }
                    else if (g.Outs == 2)
                    {
                        //keepscore
                        g.keepScore.AtBat = "5-3";

                        // With two outs, only the batter is retired and no runner moves.
                        g.BatterResult = "Groundout 5-3";
                        g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                    }
                    else if (g.PlayerCard.Speed == -1)
                    {
                        //keepscore
                        g.keepScore.AtBat = "DP 5-U-3";
                        // The speed test above reads the batter's own Speed from PlayerCard, not a
                        // runner's. The second out is the runner from second, so the ShouldBeOuts
                        // test checks his ReachedOnError.
                        g.Outs += 1;
                        if (g.PlayerOn2nd.ReachedOnError == false)
                        {
                            g.ShouldBeOuts += 1;
                        }
                        //FC force player 2 > 3 and put player 1 Out, 1st Out
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        // The runner from first replaces the retired runner on second, and first
                        // is emptied because the batter is also out.
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        g.BatterResult = "Double Play; 5-5-3; runner on 1st to 2nd";
                        g.FieldingAssistPutoutError(g, "f;1-5;2-5;2-3");
                    }
                    else
                    {
                        //keepscore
                        g.keepScore.AtBat = "5-3";

                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        // The batter is out at first while each runner moves up one base, leaving
                        // second and third occupied.
                        g.BatterResult = "Groundout 5-3; runners advance one base";
                        g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 19 is a grounder to third like case 18 but without the speed test. With
                // fewer than two outs, iResult2 1 gives a 5-4-3 double play; other values give the
                // double play scored 5-U-3 on the runner from second.
                case 19:

                    blnOut = true;

                    //following the rules here as the rolls require
                    g.ShouldBeOuts += 1;
                    if (g.PitcherCard.KRating == 2 || g.PitcherCard.KRating >= 6)
                    {
                        //keepscore
                        g.keepScore.AtBat = "K";
                        iReturn = 13;

                        g.BatterResult = "K";

                        //Stats
                        g.PlayerCard.Strikeouts += 1;

                        //Stats: Pitcher
                        g.PitcherCard.BattersStruckout += 1;

                        g.FieldingAssistPutoutError(g, "x;2-2");

                    }
                    else if (g.Outs == 2)
                    {
                        // With two outs, only the text and fielding string change; no runner
                        // moves.
                        if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "5-3";


                            g.BatterResult = "FC 5-4; runner on 1st out at 2nd";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-4");
                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 5-U";


                            g.BatterResult = "FC 5-U; runner on 2nd out at 3rd";
                            g.FieldingAssistPutoutError(g, "x;2-5");
                        }

                        //yes there are 2 outs already; already put out the batter set this as 3; score update at class level was altered to account for this.
                    }
                    else if (g.Outs == 1)
                    {
                        // With one out, the extra out brings g.Outs to 2 and blnOut adds the
                        // third. No base changes follow.
                        g.Outs += 1;
                        //ADD BY 1 TO ACCOMMODATE THE ROLLOVER
                        g.ShouldBeOuts += 1;
                        //FC force player 2 > 3 and put player 1 Out, 1st Out
                        if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 5-4-3";

                            g.BatterResult = "Double Play; 5-4-3";
                            g.FieldingAssistPutoutError(g, "z;1-5;1-4;2-4;2-3");
                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 5-U-3";

                            g.BatterResult = "Double Play; 5-5-3";
                            g.FieldingAssistPutoutError(g, "f;1-5;2-5;2-3");
                        }
                    }
                    else
                    {
                        // With no outs, g.Outs goes to 1 here and 2 after the switch. The runner
                        // checked for the ShouldBeOuts test is the one from first for value 1, and
                        // the one from second otherwise.
                        g.Outs += 1;
                        if (iResult2 == 1)
                        {
                            if (g.PlayerOn1st.ReachedOnError == false)
                            {
                                g.ShouldBeOuts += 1;
                            }
                            //move player on second to third
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            //set spot 2 to null
                            g.PlayerOn2nd.SetBatterOnBaseToNull();

                            //keepscore
                            g.keepScore.AtBat = "DP 5-4-3";

                            g.BatterResult = "Double Play; 5-4-3; runner on 2nd to 3rd";
                            g.FieldingAssistPutoutError(g, "z;1-5;1-4;2-4;2-3");
                        }
                        else
                        {
                            if (g.PlayerOn2nd.ReachedOnError == false)
                            {
                                g.ShouldBeOuts += 1;
                            }
                            //FC force player 2 > 3 and put player 1 Out, 1st Out
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //keepscore
                            g.keepScore.AtBat = "DP 5-U-3";

                            // The runner from first replaces the retired runner on second. First
                            // is emptied after this if/else on both paths.
                            g.BatterResult = "Double Play; 5-5-3; runner on 1st to 2nd";
                            g.FieldingAssistPutoutError(g, "f;1-5;2-5;2-3");
                        }
                        //player1 to home
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 20 is a double-play grounder. iResult2 values 3, 2 and 1 pick their own
                // fielding sequences, and any other value takes the 4-6 notation. The outs count
                // decides the shape of the play: a force with two outs, a double play with one
                // out, and with none, a double play with the runner from second moving to third.
                case 20:

                    blnOut = true;

                    //a double play situation; the 2nd result can be: 0 = 4-6-3 | 1 = 6-4-3 | 2 = 1-6-3 | 3 = 5-4-3
                    g.ShouldBeOuts += 1;
                    // With two outs, only the text and fielding string differ; the bases are
                    // unchanged.
                    if (g.Outs == 2)
                    {
                        if (iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 5-4";

                            g.BatterResult = "FC 5-4; runner on 1st out at 2nd";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-4");
                        }
                        else if (iResult2 == 2)
                        {
                            //keepscore
                            g.keepScore.AtBat = "1-3";

                            g.BatterResult = "Groundout; 1-3";
                            g.FieldingAssistPutoutError(g, "x;1-1;2-3");
                        }
                        else if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 6-4";

                            g.BatterResult = "FC 6-4";
                            g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "FC 4-6";

                            g.BatterResult = "FC 4-6; runner on 1st out at 2nd";
                            g.FieldingAssistPutoutError(g, "x;1-4;2-6");
                        }
                        //yes there are 2 outs already; already put out the batter set this as 3; score update at class level was altered to account for this.
                    }
                    else if (g.Outs == 1)
                    {
                        //increase outs and apply to 1 base but not 3rd is occupied
                        g.Outs += 1;

                        //ADD BY 1 TO ACCOMMODATE THE ROLLOVER
                        g.ShouldBeOuts += 1;
                        // With one out, g.Outs reaches 2 above and 3 after the switch, so no base
                        // changes are made.
                        if (iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 5-4-3";

                            g.BatterResult = "Double play; 5-4-3";
                            g.FieldingAssistPutoutError(g, "z;1-5;1-4;2-4;2-3");
                        }
                        else if (iResult2 == 2)
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 1-6-3";

                            g.BatterResult = "Double play; 1-6-3";
                            g.FieldingAssistPutoutError(g, "b;1-1;1-6;2-6;2-3");
                        }
                        else if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 6-4-3";

                            g.BatterResult = "Double play; 6-4-3";
                            g.FieldingAssistPutoutError(g, "y;1-6;1-4;2-4;2-3");
                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 4-6-3";

                            g.BatterResult = "Double play; 4-6-3";
                            g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");
                        }
                    }
                    else
                    {
                        // With no outs, the runner from second moves to third and both first and
                        // second are emptied. The extra out counts toward ShouldBeOuts only if the
                        // runner from first reached cleanly.
                        g.Outs += 1;
                        //Dbl play and move player on second to third
                        if (g.PlayerOn1st.ReachedOnError == false)
                        {
                            g.ShouldBeOuts += 1;
                        }

                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.SetBatterOnBaseToNull();
                        //player1 to home
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        if (iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 5-4-3";

                            g.BatterResult = "Double play; 5-4-3; runner on 2nd to 3rd";
                            g.FieldingAssistPutoutError(g, "z;1-5;1-4;2-4;2-3");
                        }
                        else if (iResult2 == 2)
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 1-6-3";

                            g.BatterResult = "Double play; 1-6-3; runner on 2nd to 3rd";
                            g.FieldingAssistPutoutError(g, "b;1-1;1-6;2-6;2-3");
                        }
                        else if (iResult2 == 1)
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 6-4-3";

                            g.BatterResult = "Double play; 6-4-3; runner on 2nd to 3rd";
                            g.FieldingAssistPutoutError(g, "y;1-6;1-4;2-4;2-3");
                        }
                        else
                        {
                            //keepscore
                            g.keepScore.AtBat = "DP 4-6-3";

                            g.BatterResult = "Double play; 4-6-3; runner on 2nd to 3rd";
                            g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");
                        }
                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 21 is a fly ball. A KRating of 8 or more makes it a strikeout. Otherwise
                // iResult2 picks the outfielder, and with fewer than two outs, values 3 and 4 let
                // a Speed 1 runner from second tag up to third.
                case 21:

                    blnOut = true;

                    //following the rules here as the rolls require
                    g.ShouldBeOuts += 1;
                    // Example: KRating 7 falls through to the fly-ball branches, while 8 returns
                    // 13.
                    if (g.PitcherCard.KRating >= 8)
                    {
                        //keepscore
                        g.keepScore.AtBat = "K";
                        iReturn = 13;

                        g.BatterResult = "K";

                        //Stats
                        g.PlayerCard.Strikeouts += 1;

                        //Stats: Pitcher
                        g.PitcherCard.BattersStruckout += 1;

                        g.FieldingAssistPutoutError(g, "x;2-2");

                    }
                    else if (g.Outs == 2)
                    {
                        // With two outs no runner moves. Value 0 maps to the 7 notation, 1 and 3
                        // to 8, and 2 and 4 to 9.
                        if (iResult2 == 0)
                        {
                            //keepscore
                            g.keepScore.AtBat = "7";

                            g.BatterResult = "Fly out 7";
                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else if (iResult2 == 1 || iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "8";

                            g.BatterResult = "Fly out 8";
                            g.FieldingAssistPutoutError(g, "x;2-8");
                        }
                        else if (iResult2 == 2 || iResult2 == 4)
                        {
                            //keepscore
                            g.keepScore.AtBat = "9";

                            g.BatterResult = "Fly out 9";
                            g.FieldingAssistPutoutError(g, "x;2-9");
                        }
                        //yes there are 2 outs already; already put out the batter set this as 3; score update at class level was altered to account for this.
                    }
                    //3 or greater Outfield
                    else if (iResult2 > 2)
                    {
                        //it must be 3 or greater; this prevents double stealing
                        //where the batter doenst bother to steal and also can steal
                        if (g.PlayerOn2nd.Batter.Speed == 1)
                        {
                            // OBC2RunnerOn2nd holds the Speed 1 runner. Otherwise he is moved to
                            // third before the notation is chosen, so both 3 and 4 end with third
                            // occupied.
                            if (g.OBC2RunnerOn2nd == true)
                            {
                                if (iResult2 == 3)
                                {
                                    //keepscore
                                    g.keepScore.AtBat = "8";

                                    g.BatterResult = "Fly out 8 (OBC); runners hold";
                                    g.FieldingAssistPutoutError(g, "x;2-8");
                                }
                                else if (iResult2 == 4)
                                {
                                    //keepscore
                                    g.keepScore.AtBat = "9";

                                    g.BatterResult = "Fly out 9 (OBC); runner hold";
                                    g.FieldingAssistPutoutError(g, "x;2-9");
                                }
                            }
                            else
                            {
                                //only advance the batter if this player is a speed 1 runner
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                                //set spot 2 to null
                                g.PlayerOn2nd.SetBatterOnBaseToNull();
                                if (iResult2 == 3)
                                {
                                    //Runner on second steal 3rd when the batter is fast
                                    if (BaseballGame.NP3SacrificeFlyRule(g.FileNP3Year) == 3)
                                    {
                                        //SAF
                                        //keepscore
                                        g.keepScore.AtBat = "SF 8";
                                        g.BatterResult = "SAF 8; runner on 2nd to 3rd; runner on 1st holds";

                                        //SAF CELL
                                        g.PlayerCard.SAF += 1;

                                        //Walk off sf rule
                                        g.PlayerCard.AtBats -= 1;
                                        // Same sacrifice-fly adjustment as in case 10. The at-bat
                                        // added at the end of this case is cancelled in advance,
                                        // leaving a net of zero.
                                        iReturn = 40;
                                    }
                                    else
                                    {
                                        //keepscore
                                        g.keepScore.AtBat = "8";
                                        g.BatterResult = "Fly out 8; runner on 2nd to 3rd; runner on 1st holds";
                                    }
                                    // The jump flag is cleared whenever the runner tags up, with
                                    // or without a sacrifice fly.
                                    g.DidRunnerGetTheJump = false;
                                    g.FieldingAssistPutoutError(g, "x;2-8");
                                }
                                else if (iResult2 == 4)
                                {
                                    //Runner on second steal 3rd when the batter is fast
                                    if (BaseballGame.NP3SacrificeFlyRule(g.FileNP3Year) == 3)
                                    {
                                        //SAF
                                        //keepscore
                                        g.keepScore.AtBat = "SF 9";
                                        g.BatterResult = "SAF 9; runner on 2nd to 3rd; runner on 1st holds";

                                        //SAF CELL
                                        g.PlayerCard.SAF += 1;

                                        //Walk off sf rule
                                        g.PlayerCard.AtBats -= 1;
                                        iReturn = 40;
                                    }
                                    else
                                    {
                                        //keepscore
                                        g.keepScore.AtBat = "9";
                                        g.BatterResult = "Fly out 9; runner on 2nd to 3rd; runner on 1st holds";
                                    }
                                    g.DidRunnerGetTheJump = false;
                                    g.FieldingAssistPutoutError(g, "x;2-9");
                                }
                            }
                        }
                        else if (iResult2 == 0)
                        {
                            //keepscore
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7; runners hold";
                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else if (iResult2 == 1 || iResult2 == 3)
                        {
                            //keepscore
                            g.keepScore.AtBat = "8";

                            g.BatterResult = "Fly out 8; runners hold";
                            g.FieldingAssistPutoutError(g, "x;2-8");
                        }
                        else if (iResult2 == 2 || iResult2 == 4)
                        {
                            //keepscore
                            g.keepScore.AtBat = "9";

                            g.BatterResult = "Fly out 9; runners hold";
                            g.FieldingAssistPutoutError(g, "x;2-9");
                        }

                    }
                    else if (iResult2 == 0)
                    {
                        //keepscore
                        g.keepScore.AtBat = "7";
                        // Below two outs, values 0 to 2 are plain fly outs with no runner
                        // movement.
                        g.BatterResult = "Fly out 7; runners hold";
                        g.FieldingAssistPutoutError(g, "x;2-7");
                    }
                    else if (iResult2 == 1 || iResult2 == 3)
                    {
                        //keepscore
                        g.keepScore.AtBat = "8";

                        g.BatterResult = "Fly out 8; runners hold";
                        g.FieldingAssistPutoutError(g, "x;2-8");
                    }
                    else if (iResult2 == 2 || iResult2 == 4)
                    {
                        //keepscore
                        g.keepScore.AtBat = "9";

                        g.BatterResult = "Fly out 9; runners hold";
                        g.FieldingAssistPutoutError(g, "x;2-9");
                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 22 is a groundout with the 4-3 notation. Below two outs every runner moves
                // up one base and first is left empty.
                case 22:
                    //keepscore
                    g.keepScore.AtBat = "4-3";

                    blnOut = true;

                    g.ShouldBeOuts += 1;

                    if (g.Outs == 2)
                    {
                        // With two outs the inning ends, so the runners stay.
                        g.BatterResult = "Groundout 4-3";
                    }
                    else
                    {
                        //move all the basemen up
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        g.BatterResult = "Groundout 4-3; runners advance 1 base";

                    }
                    // The same fielding credit is written on both paths.
                    g.FieldingAssistPutoutError(g, "x;1-4;2-3");

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 23 is a grounder to third: a force at third with two outs, and otherwise a
                // double play that retires the runner from second and the batter.
                case 23:

                    blnOut = true;

                    //following the rules here as the rolls require
                    g.ShouldBeOuts += 1;
                    if (g.Outs == 2)
                    {
                        //keepscore
                        g.keepScore.AtBat = "FC 5-U";

                        g.BatterResult = "FC 5-U; runner on 2nd out at 3rd";
                        g.FieldingAssistPutoutError(g, "x;2-5");
                        //yes there are 2 outs already; already put out the batter set this as 3; score update at class level was altered to account for this.
                    }
                    else
                    {
                        //keepscore
                        g.keepScore.AtBat = "DP 5-U-3";

                        //FC force player 2 > 3 and put player 1 Out, 1st Out
                        g.Outs += 1;
                        // The extra out counts toward ShouldBeOuts only when the runner from
                        // second, the one retired, reached cleanly.
                        if (g.PlayerOn2nd.ReachedOnError == false)
                        {
                            //ADD BY 1 TO ACCOMMODATE THE ROLLOVER
                            g.ShouldBeOuts += 1;
                        }
                        // The runner from first replaces him on second before first is cleared.
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        g.BatterResult = "Double Play; 5-5-3";
                        g.FieldingAssistPutoutError(g, "f;1-5;2-5;2-3");
                    }

                    //batter Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 24 is a fly ball with the 8 notation. With two outs nothing moves.
                // Otherwise the OBC2 flags decide: with both set, every runner holds; with one
                // set, only the runner from second reaches third; with neither, every runner
                // advances one base. Any advance checks the sacrifice-fly rule.
                case 24:
                    //keepscore
                    g.keepScore.AtBat = "8";

                    blnOut = true;

                    //following the rules here as the rolls require
                    g.ShouldBeOuts += 1;

                    if (g.Outs == 2)
                    {
                        g.BatterResult = "Fly out 8";

                    }
                    else
                    {
                        //have to run based on on base condition 
                        if (g.OBC2RunnerOn2nd == true || g.OBC2RunnerOn1st == true)
                        {
                            if (g.OBC2RunnerOn2nd == true && g.OBC2RunnerOn1st == true)
                            {
                                // Both OBC2 flags hold every runner; only the text changes.
                                g.BatterResult = "Fly out 8 (OBC); runners hold";
                            }
                            else
                            {
                                // With one OBC2 flag set, only the runner from second moves to
                                // third, and first keeps its runner.
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                                //set spot 2 to null
                                g.PlayerOn2nd.SetBatterOnBaseToNull();
                                //Runner on second steal 3rd when the batter is fast
                                if (BaseballGame.NP3SacrificeFlyRule(g.FileNP3Year) == 3)
                                {
                                    //SAF
                                    //keepscore
                                    g.keepScore.AtBat = "SF 8";
                                    g.BatterResult = "SAF 8 (OBC); runner on 2nd to 3rd; runner on 1st holds";

                                    //SAF CELL
                                    g.PlayerCard.SAF += 1;

                                    //Walk off sf rule
                                    g.PlayerCard.AtBats -= 1;
                                    // Same sacrifice-fly adjustment as in case 10: the AtBats add
                                    // at the end of this case is offset and 40 is returned.
                                    iReturn = 40;
                                }
                                else
                                {
                                    g.BatterResult = "Fly out 8 (OBC); runner on 2nd to 3rd; runner on 1st holds";
                                }
                                // Cleared only on this one-flag path. The path where every runner
                                // advances leaves DidRunnerGetTheJump as it was.
                                g.DidRunnerGetTheJump = false;
                            }
                        }
                        else
                        {
                            //move all the basemen up for a regular running
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            //set spot 2 to null
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //player1 to home
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //Runner on second steal 3rd when the batter is fast
                            if (BaseballGame.NP3SacrificeFlyRule(g.FileNP3Year) == 3)
                            {
                                //SAF
                                //keepscore
                                g.keepScore.AtBat = "SF 8";
                                g.BatterResult = "SAF 8; runners advance one base";

                                //SAF CELL
                                g.PlayerCard.SAF += 1;

                                //Walk off sf rule
                                g.PlayerCard.AtBats -= 1;
                                iReturn = 40;
                            }
                            else
                            {
                                g.BatterResult = "Fly out 8; runners advance one base";
                            }
                        }
                    }
                    // Every path of case 24 ends with the same fielding credit.
                    g.FieldingAssistPutoutError(g, "x;2-8");

                    //Stats
                    g.PlayerCard.AtBats += 1;


                    break;
                // Case 25 is a grounder that is an out with two outs, and otherwise an error that
                // loads the bases.
                case 25:

                    // ShouldBeOuts rises on both paths, as in case 8, while blnOut is set only on
                    // the two-out path.
                    g.ShouldBeOuts += 1;

                    if (g.Outs == 2)
                    {
                        blnOut = true;

                        //keepscore
                        if (iResult2 == 0)
                        {
                            g.keepScore.AtBat = "5-3";

                            g.BatterResult = "Groundout 5-3";
                            g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                        }
                        else if (iResult2 == 1)
                        {
                            g.keepScore.AtBat = "1-3";

                            g.BatterResult = "Groundout 1-3";
                            g.FieldingAssistPutoutError(g, "x;1-1;2-3");
                        }
                    }
                    else
                    {
                        //move player2on up to 3rd
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //bool; error advanced player up
                        g.PlayerOn3rd.AdvancedOnError = true;
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //bool; error advanced player up
                        g.PlayerOn2nd.AdvancedOnError = true;
                        //player1 to home
                        g.PlayerOn1st.BatterReachesBase(g, true, false);

                        // TeamError is charged once, before the notation is chosen from iResult2.
                        g.TeamError();

                        //keepscore
                        if (iResult2 == 0)
                        {
                            g.keepScore.AtBat = "E-3";

                            g.BatterResult = "E-3 (A-3B); runners advance 1 base (bases loaded)";
                            g.FieldingAssistPutoutError(g, "x;1-5;3-3");
                        }
                        else if (iResult2 == 1)
                        {
                            g.keepScore.AtBat = "E-1";

                            g.BatterResult = "E-1; runners advance 1 base (bases loaded)";
                            g.FieldingAssistPutoutError(g, "x;3-1");
                        }
                    }

                    //batter Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 26 is a fly ball with the 8 notation. With two outs it just ends the
                // inning. Otherwise a Speed 1 runner from second tags up to third (a sacrifice fly
                // where the rule allows), and any other runner is thrown out at third for a double
                // play.
                case 26:
                    //keepscore
                    g.keepScore.AtBat = "8";

                    blnOut = true;

                    // ShouldBeOuts counts the batter on every path.
                    g.ShouldBeOuts += 1;
                    //Fly out with runners on 1st
                    if (g.Outs == 2)
                    {
                        g.BatterResult = "Fly out 8";
                        g.FieldingAssistPutoutError(g, "x;2-8");
                    }
                    else if (g.Outs == 1)
                    {
                        if (g.PlayerOn2nd.Batter.Speed == 1)
                        {
                            //move player2 on >3 if fast
                            //move player2on up to 3rd
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            //set spot 2 to null
                            g.PlayerOn2nd.SetBatterOnBaseToNull();
                            //Runner on second steal 3rd when the batter is fast
                            if (BaseballGame.NP3SacrificeFlyRule(g.FileNP3Year) == 3)
                            {
                                //SAF
                                //keepscore
                                g.keepScore.AtBat = "SF 8";
                                g.BatterResult = "SAF 8; runner on 2nd to 3rd; runner on 1st holds";

                                //SAF CELL
                                g.PlayerCard.SAF += 1;

                                //Walk off sf rule
                                g.PlayerCard.AtBats -= 1;
                                iReturn = 40;
                            }
                            else
                            {
                                g.BatterResult = "Fly out 8; runner on 2nd to 3rd; runner on 1st holds";
                            }
                            // The jump flag is cleared on the one-out tag-up path as well.
                            g.DidRunnerGetTheJump = false;
                            g.FieldingAssistPutoutError(g, "x;2-8");
                        }
                        else
                        {
                            //runner on second is thrown out at third
                            g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "ota 8-5");

                            //Added ReachedOnError Test | New Year
                            g.keepScore.AtBat = "DP 8-5";

                            //FC force player 2 > 3 and put player 1 Out, 1st Out
                            g.Outs += 1;
                            // Example: Outs 1 becomes 2 here and 3 after the switch; from 0 outs
                            // the play ends at 2. The runner on first holds in both cases.
                            if (g.PlayerOn2nd.ReachedOnError == false)
                            {
                                //ADD BY 1 TO ACCOMMODATE THE ROLLOVER
                                g.ShouldBeOuts += 1;
                            }
                            // Only second is emptied; the runner on first stays where he is.
                            g.PlayerOn2nd.SetBatterOnBaseToNull();
                            g.BatterResult = "Double Play 8-5; runner on 2nd out at 3rd";
                            g.FieldingAssistPutoutError(g, "2;1-8;2-8;2-5");
                        }
                    }
                    else
                    {
                        if (g.PlayerOn2nd.Batter.Speed == 1)
                        {
                            //move player2on up to 3rd
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            //set spot 2 to null
                            g.PlayerOn2nd.SetBatterOnBaseToNull();
                            //Runner on second steal 3rd when the batter is fast
                            if (BaseballGame.NP3SacrificeFlyRule(g.FileNP3Year) == 3)
                            {
                                //SAF
                                //keepscore
                                g.keepScore.AtBat = "SF 8";
                                g.BatterResult = "SAF 8; runner on 2nd to 3rd; runner on 1st holds";

                                //SAF CELL
                                g.PlayerCard.SAF += 1;

                                //Walk off sf rule
                                g.PlayerCard.AtBats -= 1;
                                iReturn = 40;
                            }
                            else
                            {
                                g.BatterResult = "Fly out 8; runner on 2nd to 3rd; runner on 1st holds";
                            }
                            g.FieldingAssistPutoutError(g, "x;2-8");

                        }
                        else
                        {
                            //runner on second is thrown out at third
                            g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "ota 8-5");

                            //Added ReachedOnError Test | New Year
                            g.keepScore.AtBat = "DP 8-5";

                            //FC force player 2 > 3 and put player 1 Out, 1st Out
                            g.Outs += 1;
                            if (g.PlayerOn2nd.ReachedOnError == false)
                            {
                                //ADD BY 1 TO ACCOMMODATE THE ROLLOVER
                                g.ShouldBeOuts += 1;
                            }
                            g.PlayerOn2nd.SetBatterOnBaseToNull();
                            g.BatterResult = "Double Play 8-5; runner on 2nd out at 3rd; runner on 1st holds";
                            g.FieldingAssistPutoutError(g, "2;1-8;2-8;2-5");
                        }

                        //the next batter keeps switch the runner may not move
                        g.DidRunnerGetTheJump = false;

                    }

                    //batter Stats
                    g.PlayerCard.AtBats += 1;

                    break;
                // Case 31 is an E-8 play. With two outs, the runner from second scores and the
                // runner from first is thrown out at third, unless the run ends the game. With
                // fewer outs, the runner from second is thrown out at home instead, the runner
                // from first reaches third, and the batter takes second.
                case 31:

                    //keepscore
                    g.keepScore.AtBat = "E-8";
                    // blnOut starts true for the runner who is thrown out, and is switched off
                    // only on a walk-off.
                    blnOut = true;

                    g.ShouldBeOuts += 1;

                    //Bug fix: 11-03-2020
                    if (g.Outs == 2)
                    {
                        //Walk off
                        g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);
                        // Both the run from second and the out at third are logged before
                        // CheckGameOver runs, so the log carries the out attempt even when the
                        // walk-off cancels the out.
                        g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 8-5");

                        g.keepScore.AtBat = "E-8";
                        g.Runs += 1;
                        g.PlayerOn2nd.Batter.Runs += 1;

                        // Only PitcherAllowsRun is called for this run; no earned-run charge or
                        // EarnedRunChanged entry is made here.
                        g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                        //Game Over: no checking if runs
                        if (g.CheckGameOver(g))
                        {
                            //the game is over, so the batter is not out
                            blnOut = false;

                            // On a walk-off, the runner from first is placed on second and the
                            // batter on first, with the reached-on-error argument set to true.
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);

                            //batter to first
                            g.PlayerOn1st.BatterReachesBase(g, true, false);

                            g.BatterResult = "Walk Off; E-8; runner on 2nd scores";
                            g.FieldingAssistPutoutError(g, "x;3-8");

                        }
                        else
                        {
                            // When the game is not over, the out at third ends the inning with
                            // blnOut still true, after the run has already been counted.
                            g.BatterResult = "E-8; runner on 2nd scores; runner on 1st out at 3rd 8-5";
                            g.FieldingAssistPutoutError(g, "x;3-8;1-8;2-5");
                        }
                    }
                    else
                    {
                        // The failed score attempt is logged for the runner from second before his
                        // slot is taken by the batter.
                        g.KeepScoreOutTryScore(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "ots 8-2");

                        //runner on second out at home, runner on first to third, batter to second
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                        // The batter takes second, replacing the runner thrown out at home, after
                        // the runner from first has been copied to third. First is then cleared.
                        g.PlayerOn2nd.BatterReachesBase(g, true, false);
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        g.BatterResult = "E-8; runner on 2nd out at home 8-2; runner on 1st to 3rd; batter to 2nd";
                        g.FieldingAssistPutoutError(g, "x;3-8;1-8;2-2");
                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    // TeamError and the at-bat apply to both branches.
                    g.TeamError();

                    break;
                // Case 32 is an error that loads the bases whatever the outs. iResult2 picks the
                // notation and fielding string: 4, 3, or anything else.
                case 32:


                    // ShouldBeOuts counts the out the error cost, as in case 8, but blnOut stays
                    // false, so g.Outs is unchanged.
                    g.ShouldBeOuts += 1;
                    //move player2 to 3rd
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                    // All three occupants are marked: the two moved runners as advanced on an
                    // error, and the batter as having reached on one.
                    g.PlayerOn3rd.AdvancedOnError = true;
                    //move player1 to 2nd
                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                    g.PlayerOn2nd.AdvancedOnError = true;
                    //batter to first
                    g.PlayerOn1st.BatterReachesBase(g, true, false);

                    if (iResult2 == 4)
                    {
                        //keepscore
                        g.keepScore.AtBat = "E-3";

                        g.BatterResult = "E-3 (A-3B); runners advance 1 base (bases loaded)";
                        g.FieldingAssistPutoutError(g, "x;1-5;3-3");
                    }
                    else if (iResult2 == 3)
                    {
                        //keepscore
                        g.keepScore.AtBat = "E-5";

                        g.BatterResult = "E-5; runners advance 1 base (bases loaded)";
                        g.FieldingAssistPutoutError(g, "x;3-5");
                    }
                    else
                    {
                        //keepscore
                        g.keepScore.AtBat = "E-4";

                        g.BatterResult = "E-4; runners advance 1 base (bases loaded)";
                        g.FieldingAssistPutoutError(g, "x;3-4");
                    }

                    //Stats
                    g.PlayerCard.AtBats += 1;

                    g.TeamError();

                    break;
                case 33:

                    // Case 33 is an E-5 play. The runner from second scores, the runner from first
                    // reaches third marked as advanced on an error, and the batter reaches first
                    // on the error. The run is logged before the second-base slot is cleared.
                    g.KeepScoreRun(g.KSList, g.PlayerOn2nd.Batter.PlayerID);


                    //keepscore
                    g.keepScore.AtBat = "E-5";
                    // ShouldBeOuts is raised before the earned-run test below. Example: with Outs
                    // 2, ShouldBeOuts 2 becomes 3, so no EarnedRunChanged entry is queued.
                    g.ShouldBeOuts += 1;

                    //score a run for runnner on >2 players 
                    g.Runs += 1;
                    g.PlayerOn2nd.Batter.Runs += 1;

                    g.PlayerOn2nd.PitcherAllowsRun(g, 2);
                    // Unlike the hit cases, no EarnedRunsAllowed is added directly. A clean runner
                    // only gets an EarnedRunChanged entry in ERChangedList.
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
                    {
                        EarnedRunChanged objEarnedRunsChanged = new EarnedRunChanged(
                            g.PlayerOn2nd.Pitcher.PlayerID,
                            g.ShouldBeOuts,
                            2);
                        g.ERChangedList.Add(objEarnedRunsChanged);
                    }

                    //clear spot 2
                    g.PlayerOn2nd.SetBatterOnBaseToNull();
                    //runner on 1st to 3rd
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                    //bool; error advanced player up
                    g.PlayerOn3rd.AdvancedOnError = true;
                    //batter to 1st
                    g.PlayerOn1st.BatterReachesBase(g, true, false);

                    g.BatterResult = "E-5; batter safe at 1st; runner on 2nd scores; runner on 1st to 3rd";
                    g.FieldingAssistPutoutError(g, "x;3-5");

                    //batter Stats
                    g.PlayerCard.AtBats += 1;


                    g.TeamError();

                    break;
                // Case 40 is a foul tip that injures the fielding side's catcher. It adds a strike
                // but cannot end the at-bat.
                case 40:

                    // Example: StrikeCount 1 becomes 2, and StrikeCount 2 stays 2, so a strikeout
                    // never results here.
                    if (g.StrikeCount < 2)
                    {
                        g.StrikeCount += 1;

                    }

                    // The text is set even when StrikeCount was already 2.
                    g.BatterResult = "Foul Tip; catcher injured for 3 games";
                    //fielder change
                    if (g.HomeTeamUp == true)
                    {
                        // When HomeTeamUp is true the visiting catcher is named; otherwise the
                        // home catcher is.
                        g.InjuryWarning += String.Format(":{0} injured for {1} games"
                            , g.VisitCatcherFielder.ShortName
                            , 3);
                    }
                    else
                    {
                        g.InjuryWarning += String.Format(":{0} injured for {1} games"
                            , g.HomeCatcherFielder.ShortName
                            , 3);
                    }
                    // BatterHadResult is cleared, as on the other pitch-only paths in this method,
                    // such as a ball below four or a strike below three.
                    g.BatterHadResult = false;
                    break;
                // Case 42 is a pitch after which the fielding side's catcher (iResult2 1) or
                // pitcher (any other value) is ejected, and which also counts as a ball.
                case 42:
                    // Compared before any increment: a count of 3 means this pitch is ball four,
                    // so the bases load, the count resets to 0 and 6 is returned. Otherwise
                    // BallCount just rises, for example from 1 to 2.
                    if (g.BallCount == 3)
                    {
                        //keepscore
                        g.keepScore.AtBat = "BB";
                        iReturn = 6;

                        //move player2on up to 3rd
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                        //set spot 2 to null
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //player1 to home
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        //set balls to 0
                        g.BallCount = 0;


                        //wild pitch parameter
                        if (iResult2 == 1)
                        {
                            g.BatterResult = "WALK; batter to 1st (bases loaded); Catcher Ejected from Game";
                            // StrEjection is overwritten rather than appended, and it picks the
                            // fielding side with the same HomeTeamUp test as the injury warnings.
                            g.StrEjection = string.Format("{0}:Catcher", g.HomeTeamUp ? g.VisitCatcherFielder.ShortName : g.HomeCatcherFielder.ShortName);
                        }
                        else
                        {
                            g.BatterResult = "WALK; batter to 1st (bases loaded); Pitcher Ejected from Game";
                            g.StrEjection = string.Format("{0}:Pitcher", g.HomeTeamUp ? g.VisitPitcherFielder.ShortName : g.HomePitcherFielder.ShortName);
                        }


                        //Stats
                        g.PlayerCard.Walks += 1;

                        //Stats: Pitcher
                        g.PitcherCard.BattersWalked += 1;
                    }
                    else
                    {
                        // Not yet ball four, so the batter stays up and BatterHadResult is cleared
                        // below.
                        g.BallCount += 1;
                        //wild pitch parameter
                        if (iResult2 == 1)
                        {
                            g.StrEjection = string.Format("{0}:Catcher", g.HomeTeamUp ? g.VisitCatcherFielder.ShortName : g.HomeCatcherFielder.ShortName);
                            g.BatterResult = "BALL; Catcher Ejected from Game";
                        }
                        else
                        {
                            g.StrEjection = string.Format("{0}:Pitcher", g.HomeTeamUp ? g.VisitPitcherFielder.ShortName : g.HomePitcherFielder.ShortName);
                            g.BatterResult = "BALL; Pitcher Ejected from Game";
                        }


                        g.BatterHadResult = false;
                    }

                    break;
                // Case 44 is a pitch with the runners going. iResult2 1 is a strike; any other
                // value is a ball, which walks on the fourth and otherwise lets the runners
                // advance on a passed ball.
                case 44:

                    if (iResult2 == 1)
                    {
                        //strikeout or foul
                        g.StrikeCount += 1;

                        //only rush the batter if the player is a speed 1 respectively
                        if (g.OBC4RunnerOn1st == true || g.OBC4RunnerOn2nd == true)
                        {
                            //the hold downs stopped our additional base mode; the batter gets an extra strike here
                            //combinationres with the hold down feature forces strikeouts which pervents doubel plays from strike one
                            if (g.StrikeCount >= 3)
                            {
                                //keepscore
                                g.keepScore.AtBat = "K";
                                // With the OBC4 flags holding the runners, the strike can only
                                // strike the batter out or add to his count.
                                blnOut = true;
                                g.ShouldBeOuts += 1;
                                iReturn = 13;

                                // StrikeCount goes back to 0 on a strikeout. The double-steal code
                                // below reads that 0 to tell a strikeout from an ordinary strike.
                                g.StrikeCount = 0;

                                //Stats
                                g.PlayerCard.Strikeouts += 1;

                                //Stats: Pitcher
                                g.PitcherCard.BattersStruckout += 1;

                                //Stats
                                g.PlayerCard.AtBats += 1;

                                g.FieldingAssistPutoutError(g, "x;2-2");
                                g.BatterHadResult = true;

                                // The text differs only by outs; with fewer than two outs it notes
                                // that the runners held.
                                if (g.Outs < 2)
                                    g.BatterResult = "Strikeout; Runners hold (OBC No double steal attempt)";
                                else
                                    g.BatterResult = "Strikeout (strike with 2 strikes on the batter)";
                            }
                            else
                            {
                                // Below three strikes the runners hold and the batter stays up.
                                g.BatterResult = "Strike to the batter; Runners hold (OBC No double steal attempt)";
                                g.BatterHadResult = false;
                            }
                        }
                        else
                        {
                            //pitch is a strike; the runners take off on the pitch
                            if (g.StrikeCount >= 3)
                            {
                                //keepscore
                                g.keepScore.AtBat = "K";
                                blnOut = true;
                                g.ShouldBeOuts += 1;
                                // 13 reports the strikeout the same way case 13 does.
                                iReturn = 13;

                                g.StrikeCount = 0;

                                //Stats
                                g.PlayerCard.Strikeouts += 1;

                                //Stats: Pitcher
                                g.PitcherCard.BattersStruckout += 1;

                                //Stats
                                g.PlayerCard.AtBats += 1;

                                g.FieldingAssistPutoutError(g, "x;2-2");
                                g.BatterHadResult = true;

                                // This text may be extended below when the runners also steal.
                                g.BatterResult = "Strikeout (pitch is a strike and batter had 2 strikes)";
                            }

                            // With fewer than two outs, the runners steal whether or not the
                            // batter struck out. Example: StrikeCount 2 and Outs 1. The strike
                            // makes 3, the batter is out, the count resets to 0, the steal text is
                            // appended, and Outs reaches 2 after the switch. With two outs the
                            // runners steal only on a plain strike; after a strikeout the bases
                            // are not touched.
                            if (g.Outs < 2)
                            {
                                //supress the stats its already made
                                g.KeepScoreSB(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "");
                                // Steals are logged and counted for both runners before the slots
                                // move, because their Batter is read from the slots here.
                                g.KeepScoreSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "");

                                //Stats
                                g.PlayerOn2nd.Batter.SBA += 1;
                                g.PlayerOn2nd.Batter.SB += 1;
                                //set the base stats
                                g.PlayerOn1st.Batter.SBA += 1;
                                g.PlayerOn1st.Batter.SB += 1;

                                //move player2on up to 3rd
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                                //set spot 2 to null
                                g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                //player1 to null
                                g.PlayerOn1st.SetBatterOnBaseToNull();

                                //Strike proceeeds the play
                                //obc 4a: a strike count of 0 means the batter has just struck out
                                if (g.StrikeCount == 0)
                                {
                                    g.BatterHadResult = true;
                                    // Appends to the strikeout text set above, giving "Strikeout
                                    // (...); Double Steal; runners advance one base".
                                    g.BatterResult = g.BatterResult + "; Double Steal; runners advance one base";
                                }
                                else
                                {
                                    g.BatterHadResult = false;
                                    // No strikeout: the text is replaced and the batter stays up.
                                    g.BatterResult = "Double Steal; runners advance one base; Strike to the batter";
                                }
                            }
                            else
                            {
                                //obc 4a: do not let the batter swing because he already got positvie result but he sitll gets a strike benefit
                                if (g.StrikeCount == 0)
                                {
                                    //obc 4a: set the batter had retesult elsewhere to avoid code duplication
                                    g.BatterHadResult = true;
                                }
                                else
                                {
                                    //supress the stats its already made
                                    g.KeepScoreSB(g.KSList, g.PlayerOn2nd.Batter.PlayerID, "");
                                    // Two outs and no strikeout: the double steal is booked the
                                    // same way as above.
                                    g.KeepScoreSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "");

                                    //Stats
                                    g.PlayerOn2nd.Batter.SBA += 1;
                                    g.PlayerOn2nd.Batter.SB += 1;
                                    //set the base stats
                                    g.PlayerOn1st.Batter.SBA += 1;
                                    g.PlayerOn1st.Batter.SB += 1;

                                    //move player2on up to 3rd
                                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                                    //set spot 2 to null
                                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                    //player1 to null
                                    g.PlayerOn1st.SetBatterOnBaseToNull();

                                    g.BatterHadResult = false;
                                    g.BatterResult = "Double Steal; runners advance one base; Strike to the batter";
                                }
                            }
                        }
                    }
                    else
                    {
                        //plus one ball
                        g.BallCount += 1;

                        // Example: BallCount 3 becomes 4, so the batter walks, the count resets to
                        // 0 and 6 is returned.
                        if (g.BallCount >= 4)
                        {
                            //keepscore
                            g.keepScore.AtBat = "BB";
                            g.BallCount = 0;
                            //Stats
                            g.PlayerCard.Walks += 1;

                            //Stats: Pitcher
                            g.PitcherCard.BattersWalked += 1;

                            iReturn = 6;

                            //move player2on up to 3rd
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            //set spot 2 to null
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //player1 to home
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            //strike result
                            g.BatterResult = "WALK (Ball 4; Bases loaded); batter to 1st";
                            g.BatterHadResult = true;
                        }
                        else
                        {
                            g.BatterResult = "Passed Ball; runners advance one base; Ball to the batter";

                            // The passed ball is charged to the fielding side's catcher, chosen by
                            // HomeTeamUp.
                            if (g.HomeTeamUp == true)
                            {
                                g.VisitCatcherFielder.PassedBalls += 1;
                            }
                            else
                            {
                                g.HomeCatcherFielder.PassedBalls += 1;
                            }

                            //move player2on up to 3rd
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            // Runners moved by the passed ball are marked as advanced on an error,
                            // which sends a later earned run from them into ERChangedList. First
                            // is left empty because the batter stays at the plate.
                            g.PlayerOn3rd.AdvancedOnError = true;
                            //set spot 2 to null
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn2nd.AdvancedOnError = true;
                            //player1 to null
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            g.BatterHadResult = false;
                        }
                    }

                    break;
                // Codes with no case, such as 0, 12, 27 to 30, 34 to 39, 41, 43 or anything above
                // 44, set this text, leave the bases and counts unchanged and return the input
                // code.
                default:
                    //this should never happen
                    g.BatterResult = "Error: 1st and 2nd";
                    g.BatterHadResult = false;
                    break;

            }

            // The deferred out is applied here, after every branch has made its own Outs changes.
            // Example: a case 16 triple play from 0 outs reaches 2 inside the switch and 3 here.
            // InningsPitched then receives the count saved before the play, not this updated one.
            if (blnOut == true)
                g.Outs += 1;

            //checking the pitcher who is playing; how many innings does he have an incomplete on.
            g.InningsPitched(g, iOuts);

            // Returns the input code, or the code a branch chose in its place.
            return iReturn;
        }
    }
}
