/*
 * Applies one chart result code to a game that has a runner on third. The code updates the shared
 * BaseballGame object in place: score, outs, base occupants, the batter's PlayerCard, the
 * PitcherCard, the scorekeeping entry and the BatterResult text. The single static method switches
 * on iResult and uses iResult2, field settings and pitcher ratings to pick a variant. A scoring
 * branch logs the run with KeepScoreRun, raises Runs, charges the runner's own pitcher and then
 * empties third. The batter's out is deferred through a local flag and added once after the
 * switch, and ShouldBeOuts is kept alongside it for earned-run decisions. InningsPitched runs last
 * with the out count captured on entry.
 */
using System;
using System.Windows.Forms;

namespace pelviFen
{
    /// <summary>
    /// Stateless holder for the third-base handler. Everything it reads or changes lives on the
    /// BaseballGame passed in, so calls for different games share nothing here.
    /// </summary>
    class BasesThree
    {
        /// <summary>
        /// Applies result code iResult to game g, with iResult2 picking among variants, and returns
        /// the code the caller should act on. Scoring and clearing paths read g.PlayerOn3rd.Batter
        /// and its Pitcher, so third must be occupied. Counters are raised with ++, so running this
        /// twice for one play counts that play twice.
        /// </summary>
        public static Int32 OnThirdResult( Int32 iResult, Int32 iResult2, BaseballGame g ) {
            // Out count on entry. Branches change g.Outs, so the pre-play value is kept here for
            // the InningsPitched call after the switch.
            Int32 pOuts = g.Outs;
            // Starts as the incoming code. A branch overwrites it when the play turns into another
            // outcome: a triple that ends the game as a single returns 4, a downgraded home run
            // can return 3, a forced walk returns 6, a strikeout override returns 13, and
            // sacrifice flies and balks return 40.
            Int32 result = iResult;
            // Deferred batter out. A branch sets this flag instead of touching g.Outs, and one
            // increment after the switch applies it. Because of that, a test such as g.Outs == 2
            // inside a branch reads the count from before the play. With 1 out on entry, a 6-3
            // groundout still sees 1, and the total becomes 2 at the end.
            Boolean outNotRecorded = false;

            // iResult picks the chart outcome. iResult2 is a secondary roll whose meaning changes
            // from case to case. State such as InfieldIn, the OBC2RunnerOn3rd, OBC3RunnerOn3rd and
            // OBC4RunnerOn3rd options, and the pitcher's KRating, ControlRating and Arm can turn
            // the same code into a different play. Codes not listed here fall to default.
            switch ( iResult ) {
                // The runner from third scores on every path through this case. The run, the
                // runner's own run total and the charge to his pitcher therefore come before the
                // choice between a true home run and a downgraded hit.
                case 1://HR
                    g.Runs++;
                    g.PlayerOn3rd.Batter.Runs++;
                    // Called on the third-base slot with 3 for each run by the runner from third
                    // in this method. It must run before the slot is emptied at the end of the
                    // case.
                    g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                    // ShouldBeOuts counts the outs plus plays that would have been outs without an
                    // error, so 2 or less means the inning should still be going. With
                    // ShouldBeOuts at 2 the run is charged as earned; at 3 it is not. In this case
                    // only ReachedOnError is checked.
                    if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                        // The charge goes to the pitcher stored with the runner rather than to
                        // PitcherCard. A run by a runner left on base by an earlier pitcher
                        // therefore lands on that earlier pitcher.
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    }

                    // A home run is downgraded when RollForColumnTwo is 1 and iResult2 is 1. The
                    // one run already added stands. The batter becomes a walk-off single if that
                    // run ended the game, otherwise a double.
                    if ( g.RollForColumnTwo == 1 && iResult2 == 1 ) {
                        // CheckGameOver comes after the Runs increment above, so it judges a score
                        // that already includes the run from third.
                        if ( g.CheckGameOver( g ) == true ) {
                            // keepScore holds the current scorebook entry: the RBI count, HitType
                            // and the AtBat text. HitType is 1 with '1B', 2 with '2B', 3 with '3B'
                            // and 4 with 'HR' in this method. AtBat strings that credit the batter
                            // with an RBI begin with '*'.
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";
                            // Logs the scoring runner by his PlayerID. It has to read PlayerOn3rd
                            // before the slot is emptied at the end of the case.
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            // The batter takes first. False is passed on clean hits and walks,
                            // true in the error branches, and the runner's ReachedOnError flag on
                            // fielder's choices.
                            g.PlayerOn1st.BatterReachesBase( g, false );
                            // Returning 4 makes the caller handle the play as the single code
                            // rather than as the incoming home-run code.
                            result = 4;
                            g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                            g.PlayerCard.Singles++;
                            g.PlayerCard.RBI++;
                            // Column2OnThird is set on both downgraded paths and not on the true
                            // home run.
                            g.Column2OnThird = true;
                        } else {
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 2;//Double
                            g.keepScore.AtBat = "*2B";
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.PlayerOn2nd.BatterReachesBase( g, false );
                            // Returns 3, the code case 3 uses for the double.
                            result = 3;//double for a run
                            g.BatterResult = "DOUBLE; runner on 3rd scores";
                            g.PlayerCard.Doubles++;
                            g.PlayerCard.RBI++;
                            g.Column2OnThird = true;
                        }
                    } else {
                        // True home run. RBI is 2 and RunScored is 1 because the batter scores
                        // too. The batter's run is charged straight to PitcherCard and passed
                        // through CheckPitcherOfRecord, while the runner's run went through the
                        // runner's own pitcher.
                        g.keepScore.RBI = 2;
                        g.keepScore.RunScored = 1;
                        g.keepScore.HitType = 4;//HR
                        g.keepScore.AtBat = "**HR✓";
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        // The batter's run. Together with the runner's run at the top of the case,
                        // g.Runs rises by 2 on this path.
                        g.Runs++;
                        g.PitcherCard.RunsAllowed++;
                        g.CheckPitcherOfRecord( g );

                        // The batter's run is earned whenever ShouldBeOuts is at most 2; no error
                        // flag is checked for the batter.
                        if ( g.ShouldBeOuts <= 2 ) {
                            g.PitcherCard.EarnedRunsAllowed++;
                        }

                        g.BatterResult = "HOMERUN (2 runs score)";
                        g.PlayerCard.Homeruns++;
                        g.PlayerCard.RBI += 2;
                        g.PlayerCard.Runs++;
                        g.PitcherCard.HRAllowed++;
                    }

                    // Empties third after every read of PlayerOn3rd in this case. On the walk-off
                    // and double paths the batter is already on first or second.
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    // AtBats, Hits and HitsAllowed are shared by every path of the case, the
                    // downgrades included, so they come after the inner branches.
                    g.PlayerCard.AtBats++;
                    g.PlayerCard.Hits++;
                    g.PitcherCard.HitsAllowed++;
                    break;
                // Triple. The run from third and its earned charge are handled first. The walk-off
                // test then decides whether the batter is credited with a single and result 4, or
                // with a triple.
                case 2://Triple
                    g.Runs++;
                    g.PlayerOn3rd.Batter.Runs++;
                    g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                    if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    }

                    if ( g.CheckGameOver( g ) == true ) {
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 1;
                        g.keepScore.AtBat = "*1B";
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        // Third is emptied before the batter goes to first. On the triple path the
                        // batter is put on third instead and no emptying follows, because he now
                        // holds that slot.
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        g.PlayerOn1st.BatterReachesBase( g, false );
                        result = 4;
                        g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                        g.PlayerCard.Singles++;
                    } else {
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 3;
                        g.keepScore.AtBat = "*3B";
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        // BatterReachesBase on PlayerOn3rd puts the batter in the slot the scoring
                        // runner held. That is why KeepScoreRun above had to read the runner's ID
                        // first.
                        g.PlayerOn3rd.BatterReachesBase( g, false );
                        g.BatterResult = "TRIPLE; runner on 3rd scores";
                        g.PlayerCard.Triples++;
                    }
                    // AtBats, Hits, RBI and HitsAllowed are credited on both the walk-off single
                    // and the triple.
                    g.PlayerCard.AtBats++;
                    g.PlayerCard.Hits++;
                    g.PlayerCard.RBI++;
                    g.PitcherCard.HitsAllowed++;
                    break;
                // Double. The runner scores first. A walk-off becomes a single with result 4.
                // Otherwise iResult2 1 sends the batter out at third trying to stretch the hit,
                // and any other value leaves him on second.
                case 3://Double
                    g.Runs++;
                    g.PlayerOn3rd.Batter.Runs++;
                    g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                    if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    }

                    if ( g.CheckGameOver( g ) == true ) {
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 1;
                        g.keepScore.AtBat = "*1B";
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        g.PlayerOn1st.BatterReachesBase( g, false );
                        result = 4;
                        g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                        g.PlayerCard.Singles++;
                    } else {
                        if ( iResult2 == 1 ) { // batter out at 3rd trying for triple
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 2;
                            g.keepScore.AtBat = "*2B oat 9-4-5";
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            // The batter's out is deferred. ShouldBeOuts rises only with fewer
                            // than two outs, so with two outs on entry it is left alone while
                            // g.Outs reaches 3 at the end.
                            outNotRecorded = true;
                            if ( g.Outs < 2 ) {
                                g.ShouldBeOuts++;
                            }
                            g.BatterResult = "DOUBLE; runner on 3rd scores; batter out trying for 3rd; 9-4-5";
                            // The string passed to FieldingAssistPutoutError lists ';'-separated
                            // items after a leading token. The positions in it follow the relay
                            // named in the message, here 9, 4 and 5.
                            g.FieldingAssistPutoutError( g, "x;1-9;1-4;2-5" );
                        } else {
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 2;
                            g.keepScore.AtBat = "*2B";
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.PlayerOn2nd.BatterReachesBase( g, false );
                            g.BatterResult = "DOUBLE; runner on 3rd scores";
                        }
                        // Doubles, and the Hits below, are credited on both non-walk-off paths,
                        // including the one where the batter is thrown out at third.
                        g.PlayerCard.Doubles++;
                    }
                    // Third is emptied on all three paths. On the walk-off path the batter was
                    // already placed on first.
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    g.PlayerCard.AtBats++;
                    g.PlayerCard.Hits++;
                    g.PlayerCard.RBI++;
                    g.PitcherCard.HitsAllowed++;
                    break;
                // Single. KeepScoreRun is logged before the branch because the runner scores on
                // both the two-base error and the clean single.
                case 4://Single
                    g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                    // With NP3BlackError set and iResult2 at 2, the single becomes a two-base
                    // error to left. The run scores, the batter reaches second on the error, and
                    // the at-bat is scored as an error with no hit.
                    if ( g.NP3BlackError == true && iResult2 == 2 ) {
                        g.keepScore.AtBat = "(2)E-7";
                        // ShouldBeOuts rises though g.Outs does not: the error stands in for the
                        // out that should have been made. Example: with 1 out and ShouldBeOuts 1,
                        // it becomes 2 and the run can still be queued below. From 2 it becomes 3
                        // and nothing is queued.
                        g.ShouldBeOuts++;
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        // On this path the run is never charged directly. An EarnedRunChanged
                        // entry is queued in ERChangedList instead, with the pitcher's ID,
                        // ShouldBeOuts, and 2 if the runner had advanced on an error or 3
                        // otherwise.
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange;
                            
                            if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                            } else {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            }

                            g.ERChangedList.Add( earnedChange );
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        g.PlayerOn2nd.BatterReachesBase( g, true );
                        g.BatterResult = "E-7 (2 Base error); runner on 3rd scores; batter safe at 2nd";
                        g.FieldingAssistPutoutError( g, "x;3-7" );
                        g.TeamError();
                        // Returns 20 in place of the single code, and only an at-bat is counted.
                        result = 20;
                        g.PlayerCard.AtBats++;
                    } else {
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 1;
                        g.keepScore.AtBat = "*1B";
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        // Earned-run logic with three outcomes. The run is charged directly when
                        // neither error flag is set. It is queued with 3 when the runner only
                        // advanced on an error. Nothing happens when he reached on an error or
                        // ShouldBeOuts is past 2.
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }
                        // The runner is cleared before the sub-roll branches, so every batter
                        // placement below lands on an empty third.
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        // iResult2 3 is a throw home. With two outs on entry the batter holds at
                        // first; with fewer he takes second on the throw. The walk-off check comes
                        // first, so a game-ending run leaves the batter at first.
                        if ( iResult2 == 3 ) {
                            if ( g.CheckGameOver( g ) == true ) {
                                g.PlayerOn1st.BatterReachesBase( g, false );
                                g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                            } else if ( g.Outs == 2 ) { //if there are 2 outs, don't advance runner on 3rd on OBC
                                g.PlayerOn1st.BatterReachesBase( g, false );
                                g.BatterResult = "SINGLE; runner on 3rd scores";
                            } else {
                                g.PlayerOn2nd.BatterReachesBase( g, false );
                                g.BatterResult = "SINGLE; runner on 3rd scores; batter to 2nd on throw home";
                            }
                        } else if ( iResult2 == 2 ) {
                            if ( g.CheckGameOver( g ) == true ) {
                                g.PlayerOn1st.BatterReachesBase( g, false );
                                g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                            } else {
                                g.PlayerOn2nd.BatterReachesBase( g, false, true );
                                g.BatterResult = "SINGLE; runner on 3rd scores; batter to 2nd on E-7";
                                g.FieldingAssistPutoutError( g, "x;3-7" );
                                g.TeamError();
                            }
                        } else if ( iResult2 == 1 ) {
                            if ( g.CheckGameOver( g ) == true ) {
                                g.PlayerOn1st.BatterReachesBase( g, false );
                                g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                            } else {
                                outNotRecorded = true;
                                if ( g.Outs < 2 ) {
                                    g.ShouldBeOuts++;
                                }
                                g.BatterResult = "SINGLE; runner on 3rd scores; batter out trying for 2nd 7-6";
                                g.FieldingAssistPutoutError( g, "x;1-7;2-6" );
                                g.keepScore.AtBat += " ota 7-6";
                            }
                        } else {
                            g.PlayerOn1st.BatterReachesBase( g, false );
                            g.BatterResult = "SINGLE; runner on 3rd scores";
                        }
                        // Hit, Singles, RBI and HitsAllowed are shared by every clean-single path,
                        // including the batter thrown out at second.
                        g.PlayerCard.AtBats++;
                        g.PlayerCard.Hits++;
                        g.PlayerCard.Singles++;
                        g.PlayerCard.RBI++;
                        g.PitcherCard.HitsAllowed++;
                    }
                    break;
                // Single with the stolen-base option. The run scores and is charged exactly as on
                // the clean single. The batter's outcome depends on the game-over check and the
                // steal settings.
                case 5://single with steals
                    g.keepScore.RBI = 1;
                    g.keepScore.HitType = 1;
                    g.keepScore.AtBat = "*1B";
                    g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                    g.Runs++;
                    g.PlayerOn3rd.Batter.Runs++;
                    g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                    if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                        EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                        g.ERChangedList.Add( earnedChange );
                    }
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    // Only when the run did not end the game. NP3StolenBaseSystem at 1 or
                    // NP3LittleCFirstPitch keeps the batter on first, and the message tells which
                    // rule applied. Otherwise the batter steals second at once.
                    if ( g.CheckGameOver( g ) == false ) {
                        if ( g.NP3StolenBaseSystem == 1 || g.NP3LittleCFirstPitch ) {
                            g.PlayerOn1st.BatterReachesBase( g, false );
                            if ( g.NP3StolenBaseSystem == 1 ) {
                                g.BatterResult = "SINGLE (1 run scores and Possible steal of 2nd); batter to 1st";
                            } else {
                                g.BatterResult = "SINGLE (1 run scores and No steal attempt during plate appearance); batter to 1st";
                            }
                        } else {
                            // The steal is scored on the same at-bat by appending ' sb', giving
                            // '*1B sb'. Both SBA and SB are credited to the batter.
                            g.keepScore.AtBat += " sb";
                            g.PlayerOn2nd.BatterReachesBase( g, false );
                            g.BatterResult = "SINGLE; runner on 3rd scores; ";
                            g.PlayerCard.SBA++;
                            g.PlayerCard.SB++;
                            // The sub-roll sets the count the steal happened on: iResult2 1 gives
                            // 0 balls and 1 strike, anything else 1 ball and 2 strikes.
                            // KeepBallStrikeCount is raised on both paths.
                            if ( iResult2 == 1 ) {
                                g.BallCount = 0;
                                g.StrikeCount = 1;
                                g.BatterResult += "batter steals 2nd; 1 strike on batter";
                                g.KeepBallStrikeCount = true;
                            } else {
                                g.BallCount = 1;
                                g.StrikeCount = 2;
                                g.BatterResult += "batter steals 2nd; 1 ball, 2 strikes on batter";
                                g.KeepBallStrikeCount = true;
                            }
                        }
                    } else { // runner scores on walk off
                        g.PlayerOn1st.BatterReachesBase( g, false );
                        g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                    }
                    // At-bat, hit, single, RBI and the pitcher's hit allowed apply whether or not
                    // the game ended.
                    g.PlayerCard.AtBats++;
                    g.PlayerCard.Hits++;
                    g.PlayerCard.Singles++;
                    g.PlayerCard.RBI++;
                    g.PitcherCard.HitsAllowed++;
                    break;
                // Walk. The runner on third stays put and only the batter moves to first.
                // BattersWalked counts either way; IntentionalWalk adds the IBB counts and
                // replaces the message.
                case 6://Walk
                    g.keepScore.AtBat = "BB";
                    g.PlayerOn1st.BatterReachesBase( g, false );
                    g.BatterResult = "WALK; batter to 1st";
                    g.PlayerCard.Walks++;
                    g.PitcherCard.BattersWalked++;
                    if ( g.IntentionalWalk == true ) {
                        g.PlayerCard.IBB++;
                        g.PitcherCard.IntentionalWalks++;
                        g.BatterResult = "WALK (Intentional); batter to 1st";
                    }
                    break;
                // Hit by pitch. The batter goes to first and the runner holds. NP3HBPTracking
                // receives the game after the counters here are updated.
                case 7://Hit By Pitch
                    g.keepScore.AtBat = "HBP";
                    g.PlayerOn1st.BatterReachesBase( g, false );
                    g.BatterResult = "HBP; batter to 1st";
                    g.PlayerCard.HBP++;
                    g.PitcherCard.BattersHit++;

                    BaseballGame.NP3HBPTracking( g );
                    break;
                // ShouldBeOuts rises for the batter before the split. With two outs on entry the
                // play is scored as a strikeout and returns 13. Otherwise it is a sacrifice fly to
                // center that scores the runner and returns 40.
                case 9://Strikeout SAF-8
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs == 2 ) {
                        // Only the strikeout counts an at-bat. The sacrifice path credits SAF
                        // instead.
                        g.keepScore.AtBat = "K";
                        g.BatterResult = "K";
                        g.PlayerCard.Strikeouts++;
                        g.PitcherCard.BattersStruckout++;
                        g.PlayerCard.AtBats++;
                        result = 13;//K
                        g.FieldingAssistPutoutError( g, "x;2-2" );
                    } else {
                        // The earned test runs after ShouldBeOuts was raised for this out.
                        // Example: 1 out and ShouldBeOuts 1 on entry gives 2, which is still
                        // earned. If an earlier error left ShouldBeOuts at 2, it becomes 3 and the
                        // run is neither charged nor queued.
                        g.keepScore.RBI = 1;
                        g.keepScore.AtBat = "*SF-8";
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange;

                            if ( g.PlayerOn3rd.ReachedOnError == true ) {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                            } else {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            }

                            g.ERChangedList.Add( earnedChange );
                        }
                        // Third is emptied only on the sacrifice path. On the strikeout path the
                        // runner is left in place while g.Outs reaches 3.
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        g.BatterResult = "SAF 8; runner on 3rd scores";
                        g.FieldingAssistPutoutError( g, "x;2-8" );
                        g.PlayerCard.RBI++;
                        g.PlayerCard.SAF++;
                        result = 40;//Clear bases out after SAF
                    }
                    break;
                // Labelled infield hit, but every path scores an error: the run scores,
                // ShouldBeOuts rises for the missed out, the batter reaches first on the error,
                // and no hit is credited. iResult2 0 gives E-6, 1 gives E-5, and anything else
                // E-3.
                case 10://infield hit
                    g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                    g.ShouldBeOuts++;
                    g.Runs++;
                    g.PlayerOn3rd.Batter.Runs++;
                    g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                    // InfieldIn blocks the direct earned charge and sends the run to the queued
                    // branch. There, a runner who advanced on an error is queued with 3 on
                    // iResult2 2 and with 2 otherwise; a runner without that flag is queued with
                    // 3.
                    if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false && g.InfieldIn == false ) {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                        EarnedRunChanged earnedChange;

                        if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                            if ( iResult2 == 2 ) {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            } else {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                            }
                        } else {
                            earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                        }
                        g.ERChangedList.Add( earnedChange );
                    }
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    g.PlayerOn1st.BatterReachesBase( g, true );
                    if ( iResult2 == 0 ) {
                        g.keepScore.AtBat = "E-6";
                        g.BatterResult = "E-6; runner on 3rd scores; batter safe at 1st";
                        g.FieldingAssistPutoutError( g, "x;3-6" );
                    } else if ( iResult2 == 1 ) {
                        g.keepScore.AtBat = "E-5";
                        g.BatterResult = "E-5; runner on 3rd scores; batter safe at 1st";
                        g.FieldingAssistPutoutError( g, "x;3-5" );
                    } else {
                        g.keepScore.AtBat = "E-3";
                        g.BatterResult = "E-3; runner on 3rd scores; batter safe at 1st";
                        g.FieldingAssistPutoutError( g, "x;3-3" );
                    }
                    // RBI is credited only with fewer than two outs and the infield back. Example:
                    // one out, infield back gives RBI 1; two outs, or the infield in, gives none,
                    // though the run still counts.
                    if ( g.Outs < 2 && g.InfieldIn == false ) {
                        g.PlayerCard.RBI++;
                    }
                    g.PlayerCard.AtBats++;
                    g.TeamError();
                    break;
                // A positive ControlRating turns the result into a walk that returns 6 with the
                // runner holding. Zero or less gives a foul out to short, recorded as a deferred
                // out with an at-bat.
                case 11://6 or 6U
                    if ( g.PitcherCard.ControlRating > 0 ) {//walk
                        g.keepScore.AtBat = "BB";
                        g.PlayerOn1st.BatterReachesBase( g, false );
                        result = 6;
                        g.BatterResult = "WALK; batter to 1st";
                        g.PlayerCard.Walks++;
                        g.PitcherCard.BattersWalked++;
                    } else {//6 or 6U
                        g.keepScore.AtBat = "6";
                        outNotRecorded = true;
                        g.ShouldBeOuts++;
                        g.BatterResult = "Foul out 6";
                        g.FieldingAssistPutoutError( g, "x;2-6" );
                        g.PlayerCard.AtBats++;
                    }
                    break;
                // Pop-out with the runner holding: iResult2 0 goes to the first baseman, 1 to
                // short left. The deferred out, ShouldBeOuts and the at-bat rise on either.
                case 12://3 or 9
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( iResult2 == 0 ) {
                        g.keepScore.AtBat = "3";
                        g.BatterResult = "Pop fly out 3";
                        g.FieldingAssistPutoutError( g, "x;2-3" );
                    } else if ( iResult2 == 1 ) {
                        g.keepScore.AtBat = "7";
                        g.BatterResult = "Pop fly out to short left 7";
                        g.FieldingAssistPutoutError( g, "x;2-7" );
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // Plain strikeout with the runner holding; the result code stays 13.
                case 13:// K
                    g.keepScore.AtBat = "K";
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    g.BatterResult = "K";
                    g.PlayerCard.Strikeouts++;
                    g.PitcherCard.BattersStruckout++;
                    g.PlayerCard.AtBats++;
                    g.FieldingAssistPutoutError( g, "x;2-2" );
                    break;
                // With two outs on entry this is a plain 6-3. Otherwise it is a fielder's choice:
                // the runner on third is retired and the deferred out counts for him. The batter
                // reaches second on the rundown with iResult2 1, or first on any other value.
                case 14://6-3
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs == 2 ) {
                        g.keepScore.AtBat = "6-3";
                        g.BatterResult = "Groundout 6-3";
                        g.FieldingAssistPutoutError( g, "x;1-6;2-3" );
                    } else {
                        if ( iResult2 == 1 ) {//FC 6-2-5
                            g.keepScore.AtBat = "FC 6-2-5";
                            // The runner's pitcher is saved before BatterReachesBase and written
                            // onto the batter's new base afterwards. The pitcher charged for the
                            // retired runner thus stays charged for the batter who replaces him.
                            // The batter also inherits the runner's ReachedOnError flag.
                            PlayerCardClass thirdPitcher = g.PlayerOn3rd.Pitcher;
                            g.PlayerOn2nd.BatterReachesBase( g, g.PlayerOn3rd.ReachedOnError );
                            g.PlayerOn2nd.Pitcher = thirdPitcher;
                            g.BatterResult = "FC; runner on 3rd out at 3rd 6-2-5; batter to 2nd on rundown";
                            g.FieldingAssistPutoutError( g, "x;1-6;1-2;2-5" );
                        } else {//FC 6-2
                            g.keepScore.AtBat = "6-2";
                            PlayerCardClass thirdPitcher = g.PlayerOn3rd.Pitcher;
                            g.PlayerOn1st.BatterReachesBase( g, g.PlayerOn3rd.ReachedOnError );
                            g.PlayerOn1st.Pitcher = thirdPitcher;
                            g.BatterResult = "FC; runner on 3rd out at home 6-2; batter safe at 1st";
                            g.FieldingAssistPutoutError( g, "x;1-6;2-2" );
                        }
                        // Third is emptied only after both fielder's-choice paths have copied the
                        // runner's pitcher.
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // ShouldBeOuts rises before the split, so even the E-5 path counts an out for
                // earned-run purposes. With fewer than two outs the runner holds: iResult2 0 is an
                // error putting the batter on first with no out recorded, and 1 and 2 are
                // groundouts 5-3 and 1-3. With two outs every value is an out, 1-3 on 2 and 5-3
                // otherwise.
                case 15://5-3
                    g.ShouldBeOuts++;
                    if ( g.Outs < 2 ) {
                        if ( iResult2 == 0 ) {
                            g.keepScore.AtBat = "E-5";
                            g.PlayerOn1st.BatterReachesBase( g, true );
                            g.BatterResult = "E-5; runner on 3rd holds; batter to 1st";
                            g.FieldingAssistPutoutError( g, "x;3-5" );
                            g.TeamError();
                        } else if ( iResult2 == 1 ) {
                            g.keepScore.AtBat = "5-3";
                            outNotRecorded = true;
                            g.BatterResult = "Groundout 5-3; runner holds";
                            g.FieldingAssistPutoutError( g, "x;1-5;2-3" );
                        } else if ( iResult2 == 2 ) {
                            g.keepScore.AtBat = "1-3";
                            outNotRecorded = true;
                            g.BatterResult = "Groundout 1-3; runner holds";
                            g.FieldingAssistPutoutError( g, "x;1-1;2-3" );
                        }
                    } else {
                        outNotRecorded = true;
                        if ( iResult2 == 1 ) {//Gets 5-3 put out
                            g.keepScore.AtBat = "5-3";
                            g.BatterResult = "Groundout 5-3";
                            g.FieldingAssistPutoutError( g, "x;1-5;2-3" );
                        } else if ( iResult2 == 2 ) {//Gets 1-3 put out
                            g.keepScore.AtBat = "1-3";
                            g.BatterResult = "Groundout 1-3";
                            g.FieldingAssistPutoutError( g, "x;1-1;2-3" ); 
                        } else {//Gets 5-3 put out
                            g.keepScore.AtBat = "5-3";
                            g.BatterResult = "Groundout 5-3";
                            g.FieldingAssistPutoutError( g, "x;1-5;2-3" );
                        }
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // With two outs this is a plain 6-3. With the infield in, OBC3RunnerOn3rd holds
                // the runner; without that option he is cut down at home and the batter is safe at
                // first carrying the runner's pitcher. With the infield back the run scores on the
                // groundout for an RBI.
                case 16://6-3 with OBC options
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs == 2 ) {
                        g.keepScore.AtBat = "6-3";
                        g.BatterResult = "Groundout 6-3";
                        g.FieldingAssistPutoutError( g, "x;1-6;2-3" );
                    } else {
                        if ( g.InfieldIn == true ) {
                            if ( g.OBC3RunnerOn3rd == true ) {//option charts 3 only
                                g.keepScore.AtBat = "6-3";
                                g.BatterResult = "Groundout 6-3 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;1-6;2-3" );
                            } else {
                                g.keepScore.AtBat = "FC 6-2";
                                PlayerCardClass thirdPitcher = g.PlayerOn3rd.Pitcher;
                                g.PlayerOn1st.BatterReachesBase( g, g.PlayerOn3rd.ReachedOnError );
                                g.PlayerOn1st.Pitcher = thirdPitcher;
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.BatterResult = "FC; runner on 3rd out at home 6-2; batter to 1st";
                                g.FieldingAssistPutoutError( g, "x;1-6;2-2" );
                            }
                        } else {
                            // The run scores on a groundout while the out is still deferred.
                            // ShouldBeOuts was already raised, so 1 out and ShouldBeOuts 1 on
                            // entry give the earned test 2. The queued branch is reached only by a
                            // runner who advanced on an error, and it uses 2.
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*6-3";
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange;

                                if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                } else {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                }

                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.BatterResult = "Groundout 6-3; runner on 3rd scores";
                            g.FieldingAssistPutoutError( g, "x;1-6;2-3" );
                            g.PlayerCard.RBI++;
                        }
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // Same shape as the earlier 6-3 case. Infield in with OBC3RunnerOn3rd holds the
                // runner. Infield in without it becomes FC 4-2-5: the runner is out in a rundown
                // and the batter goes to second with the runner's ReachedOnError flag. Infield
                // back scores the runner.
                case 17://4-3
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs == 2 ) {
                        g.keepScore.AtBat = "4-3";
                        g.BatterResult = "Groundout 4-3";
                        g.FieldingAssistPutoutError( g, "x;1-4;2-3" );
                    } else {
                        if ( g.InfieldIn == true ) {//FC 4-2-5
                            if ( g.OBC3RunnerOn3rd == true ) {//option charts 3 only
                                g.keepScore.AtBat = "4-3";
                                g.BatterResult = "Groundout 4-3 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;1-4;2-3" );
                            } else {
                                g.keepScore.AtBat = "FC 4-2-5";
                                g.PlayerOn2nd.BatterReachesBase( g, g.PlayerOn3rd.ReachedOnError );
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.BatterResult = "Runner on 3rd out in rundown 4-2-5; batter to 2nd on rundown";
                                g.FieldingAssistPutoutError( g, "x;1-4;1-2;2-5" );
                            }
                        } else {
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*4-3";
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                // Any run queued here comes from a runner who advanced on an
                                // error, and the entry carries 3.
                                EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.BatterResult = "Groundout 4-3; runner on 3rd scores";
                            g.FieldingAssistPutoutError( g, "x;1-4;2-3" );
                            g.PlayerCard.RBI++;
                        }
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // iResult2 1 is a line drive to the pitcher with the runner holding. Any other
                // value is 3 unassisted: with two outs it is only the final out; with fewer the
                // runner scores on the grounder. The putout credit to first follows both 3-U
                // paths.
                case 18://3
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( iResult2 == 1 ) {//Line out 1
                        g.keepScore.AtBat = "1";
                        if ( g.Outs == 2 ) {
                            g.BatterResult = "Line out 1";
                        } else {
                            g.BatterResult = "Line out 1; runner holds";
                        }
                        g.FieldingAssistPutoutError( g, "x;2-1" );
                    } else {//3-U
                        if ( g.Outs == 2 ) {
                            g.keepScore.AtBat = "3-U";
                            g.BatterResult = "Groundout 3 unassisted";
                        } else {
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*3-U";
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.BatterResult = "Groundout 3 unassisted; runner on 3rd scores";
                            g.PlayerCard.RBI++;
                        }
                        g.FieldingAssistPutoutError( g, "x;2-3" );
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // A KRating of exactly 2, or of 6 and above, turns the fly ball into a strikeout
                // returning 13. Otherwise, with fewer than two outs, the runner either holds under
                // OBC2RunnerOn3rd or is thrown out at home for a double play. With two outs it is
                // a plain fly out.
                case 19: //9 or 9U or K
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.PitcherCard.KRating == 2 || g.PitcherCard.KRating >= 6 ) {//K
                        g.keepScore.AtBat = "K";
                        result = 13;
                        g.BatterResult = "K";
                        g.PlayerCard.Strikeouts++;
                        g.PitcherCard.BattersStruckout++;
                        g.FieldingAssistPutoutError( g, "x;2-2" );
                    } else if ( g.Outs < 2 ) {//2 out double play - 9
                        if ( g.OBC2RunnerOn3rd == true ) {//option charts 3 only
                            g.keepScore.AtBat = "9";
                            g.BatterResult = "Fly out 9 (OBC); runner on 3rd holds";
                            g.FieldingAssistPutoutError( g, "x;2-9" );
                        } else { //DP 9-2
                            g.keepScore.AtBat = "DP 9-2";
                            // The runner's out is added now and the batter's through the deferred
                            // flag, so the double play adds two outs: 0 outs on entry ends at 2,
                            // and 1 ends at 3. ShouldBeOuts rises for the runner only when he had
                            // not reached on an error.
                            g.Outs++;
                            if ( g.PlayerOn3rd.ReachedOnError == false ) {
                                g.ShouldBeOuts++;
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.BatterResult = "DP; Fly out 9; runner on 3rd out at home 9-2";
                            g.FieldingAssistPutoutError( g, "9;1-9;2-9;2-2" );
                        }
                    } else {
                        g.keepScore.AtBat = "9";
                        g.BatterResult = "Fly out 9";
                        g.FieldingAssistPutoutError( g, "x;2-9" );
                    }
                    // The at-bat is counted on every path, the strikeout included.
                    g.PlayerCard.AtBats++;
                    break;
                // Labelled 3, but it handles short flies and line drives. With fewer than two outs
                // an extra out is added up front for the runner. iResult2 1 is a fly to short that
                // doubles the runner at home unless OBC2RunnerOn3rd holds him. 2 is a line out to
                // second with the runner doubled off third. 3 is a line out to third who steps on
                // the bag.
                case 20://3
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs < 2 ) {
                        // Provisional runner's out. It stays on the double-play paths and is taken
                        // back when the OBC option holds the runner.
                        g.Outs++;
                        if ( iResult2 == 1 ) {
                            if ( g.OBC2RunnerOn3rd == true ) {//option charts 3 only
                                g.keepScore.AtBat = "6";
                                // The hold takes back the runner's provisional out, leaving only
                                // the deferred batter's out.
                                g.Outs--;
                                g.BatterResult = "Fly out 6 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-6" );
                            } else {
                                g.keepScore.AtBat = "DP 6-2";
                                if ( g.PlayerOn3rd.ReachedOnError == false ) {
                                    g.ShouldBeOuts++;
                                }
                                g.BatterResult = "DP; Fly out 6; runner on 3rd out at home; 6-2";
                                g.FieldingAssistPutoutError( g, "6;1-6;2-6;2-2" );
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                            }
                        } else if ( iResult2 == 2 ) {
                            g.keepScore.AtBat = "DP 4-5";
                            if ( g.PlayerOn3rd.ReachedOnError == false ) {
                                g.ShouldBeOuts++;
                            }
                            g.BatterResult = "DP; Line out 4; runner on 3rd out at 3rd; 4-5";
                            g.FieldingAssistPutoutError( g, "n;1-4;2-4;2-5" );
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                        } else if ( iResult2 == 3 ) {
                            g.keepScore.AtBat = "DP 5-U";
                            if ( g.PlayerOn3rd.ReachedOnError == false ) {
                                g.ShouldBeOuts++;
                            }
                            g.BatterResult = "DP; Line out 5; runner on 3rd out at 3rd; 5 unassisted";
                            g.FieldingAssistPutoutError( g, "p;2-5;2-5" );
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                        }
                    } else { //2 outs no DP
                        if ( iResult2 == 1 ) {
                            g.keepScore.AtBat = "6";
                            g.BatterResult = "Fly out 6";
                            g.FieldingAssistPutoutError( g, "x;2-6" );
                        } else if ( iResult2 == 2 ) {
                            g.keepScore.AtBat = "4";
                            g.BatterResult = "Lineout 4";
                            g.FieldingAssistPutoutError( g, "x;2-4" );
                        } else if ( iResult2 == 3 ) {
                            g.keepScore.AtBat = "5";
                            g.BatterResult = "Lineout 5";
                            g.FieldingAssistPutoutError( g, "x;2-5" );
                        }
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // Outfield fly: iResult2 0 goes to left, 1 to center, anything else to right. With
                // two outs it is a plain fly out with an at-bat. With fewer outs and
                // OBC2RunnerOn3rd the runner holds. Otherwise it is a sacrifice fly that scores
                // the runner and returns 40.
                case 21://SAF 7-9
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs == 2 ) {//fly outs to outfield
                        if ( iResult2 == 0 ) {
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7";
                            g.FieldingAssistPutoutError( g, "x;2-7" );
                        } else if ( iResult2 == 1 ) {
                            g.keepScore.AtBat = "8";
                            g.BatterResult = "Fly out 8";
                            g.FieldingAssistPutoutError( g, "x;2-8" );
                        } else {
                            g.keepScore.AtBat = "9";
                            g.BatterResult = "Fly out 9";
                            g.FieldingAssistPutoutError( g, "x;2-9" );
                        }
                        g.PlayerCard.AtBats++;
                    } else if ( g.OBC2RunnerOn3rd == true ) {//if option charts only and OBC
                        // The inner switch handles 0, 1 and 2. The at-bat after it is counted for
                        // the held-runner fly out whatever the value.
                        switch ( iResult2 ) {
                            case 0:
                                g.keepScore.AtBat = "7";
                                g.BatterResult = "Fly out 7 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                                break;
                            case 1:
                                g.keepScore.AtBat = "8";
                                g.BatterResult = "Fly out 8 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                                break;
                            case 2:
                                g.keepScore.AtBat = "9";
                                g.BatterResult = "Fly out 9 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                                break;
                        }
                        g.PlayerCard.AtBats++;
                    } else { //DP (sac fly 9) runner scores
                        g.keepScore.RBI = 1;
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange;

                            if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                            } else {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            }

                            g.ERChangedList.Add( earnedChange );
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        if ( iResult2 == 0 ) {
                            g.keepScore.AtBat = "*SF 7";
                            g.BatterResult = "SAF 7; runner on 3rd scores";
                            g.FieldingAssistPutoutError( g, "x;2-7" );
                        } else if ( iResult2 == 1 ) {
                            g.keepScore.AtBat = "*SF 8";
                            g.BatterResult = "SAF 8; runner on 3rd scores";
                            g.FieldingAssistPutoutError( g, "x;2-8" );
                        } else {
                            g.keepScore.AtBat = "*SF 9";
                            g.BatterResult = "SAF 9; runner on 3rd scores";
                            g.FieldingAssistPutoutError( g, "x;2-9" );
                        }
                        g.PlayerCard.RBI++;
                        g.PlayerCard.SAF++;
                        result = 40;//Clear bases out after SAF
                    }
                    break;
                // Like the 7-8-9 fly case, but the runner tags only when his Speed is 1. A runner
                // of any other speed holds on a plain fly out with an at-bat, and OBC2RunnerOn3rd
                // still holds a fast runner.
                case 22://9-7 options
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs == 2 ) {//fly outs to outfield
                        if ( iResult2 == 0 ) {
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7";
                            g.FieldingAssistPutoutError( g, "x;2-7" );
                        } else if ( iResult2 == 1 ) {
                            g.keepScore.AtBat = "8";
                            g.BatterResult = "Fly out 8";
                            g.FieldingAssistPutoutError( g, "x;2-8" );
                        } else {
                            g.keepScore.AtBat = "9";
                            g.BatterResult = "Fly out 9";
                            g.FieldingAssistPutoutError( g, "x;2-9" );
                        }
                        g.PlayerCard.AtBats++;
                    } else if ( g.PlayerOn3rd.Batter.Speed == 1 ) {//fast player sac fly runner scores
                        if ( g.OBC2RunnerOn3rd == true ) {//option charts 3 only
                            switch ( iResult2 ) {
                                case 0:
                                    g.keepScore.AtBat = "7";
                                    g.BatterResult = "Fly out 7 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-7" );
                                    break;
                                case 1:
                                    g.keepScore.AtBat = "8";
                                    g.BatterResult = "Fly out 8 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-8" );
                                    break;
                                case 2:
                                    g.keepScore.AtBat = "9";
                                    g.BatterResult = "Fly out 9 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-9" );
                                    break;
                            }
                            g.PlayerCard.AtBats++;
                        } else {
                            g.keepScore.RBI = 1;
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange;

                                if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                } else {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                }

                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            if ( iResult2 == 0 ) {
                                g.keepScore.AtBat = "*SF 7";
                                g.BatterResult = "SAF 7; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                            } else if ( iResult2 == 1 ) {
                                g.keepScore.AtBat = "*SF 8";
                                g.BatterResult = "SAF 8; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                            } else {
                                g.keepScore.AtBat = "*SF 9";
                                g.BatterResult = "SAF 9; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                            }
                            g.PlayerCard.RBI++;
                            g.PlayerCard.SAF++;
                            result = 40;//Clear bases out after SAF
                        }
                    } else { //normal speed player; runner holds at third
                        if ( iResult2 == 0 ) {
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7; runner on 3rd holds";
                            g.FieldingAssistPutoutError( g, "x;2-7" );
                        } else if ( iResult2 == 1 ) {
                            g.keepScore.AtBat = "8";
                            g.BatterResult = "Fly out 8; runner on 3rd holds";
                            g.FieldingAssistPutoutError( g, "x;2-8" );
                        } else {
                            g.keepScore.AtBat = "9";
                            g.BatterResult = "Fly out 9; runner on 3rd holds";
                            g.FieldingAssistPutoutError( g, "x;2-9" );
                        }
                        g.PlayerCard.AtBats++;
                    }
                    break;
                // KRating 4 or more turns the pop-up to the pitcher into a strikeout returning 13.
                // The at-bat and the deferred out apply either way.
                case 23://1 or 1U
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.PitcherCard.KRating >= 4 ) {
                        g.keepScore.AtBat = "K";
                        result = 13;
                        g.BatterResult = "K";
                        g.PlayerCard.Strikeouts++;
                        g.PitcherCard.BattersStruckout++;
                        g.FieldingAssistPutoutError( g, "x;2-2" );
                    } else {
                        g.keepScore.AtBat = "1";
                        g.BatterResult = "Pop fly out 1";
                        g.FieldingAssistPutoutError( g, "x;2-1" );
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // Ball off the pitcher. iResult2 0 is the throw to first: OBC3RunnerOn3rd keeps
                // the runner at third, otherwise the run counts before the out is decided. Any
                // other value records the out, and the runner scores only with fewer than two
                // outs.
                case 24://1-6-3 or E-1
                    if ( iResult2 == 0 ) { //if pitcher throws to first
                        if ( g.OBC3RunnerOn3rd == true ) {//Option charts 3 only
                            g.keepScore.AtBat = "1-6-3";
                            outNotRecorded = true;
                            g.ShouldBeOuts++;
                            g.BatterResult = "Grounder deflects off pitcher (OBC); runner on 3rd holds; batter out at 1st; 1-6-3";
                            g.FieldingAssistPutoutError( g, "x;1-1;1-6;2-3" );
                        } else {
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*1-6-3";
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            // ShouldBeOuts rises here even on the two-out path, where g.Outs does
                            // not change.
                            g.ShouldBeOuts++;
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            // With fewer than two outs the batter's out is taken and the run is
                            // charged as usual. With two outs the out is not recorded and the play
                            // becomes E-1: RBI is reset to 0, the batter reaches on the error, and
                            // the run already added to g.Runs stays with no earned charge or
                            // queued entry.
                            if ( g.Outs < 2 ) {
                                outNotRecorded = true;
                                if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                    g.ERChangedList.Add( earnedChange );
                                }
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.PlayerCard.RBI++;
                                g.BatterResult = "Grounder deflects off pitcher; runner on 3rd scores; batter out at 1st; 1-6-3";
                                g.FieldingAssistPutoutError( g, "x;1-1;1-6;2-3" );
                            } else {
                                g.keepScore.RBI = 0;
                                g.keepScore.AtBat = "E-1";
                                g.PlayerOn3rd.SetBatterOnBaseToNull();

                                //BASE ON ERROR FOR ERROR SKIP pitcher
                                g.PlayerOn1st.BatterReachesBase( g, true );
                                g.BatterResult = "E-1; runner on 3rd scores; batter safe at 1st";
                                g.FieldingAssistPutoutError( g, "x;3-1" );
                                g.TeamError();
                            }
                        }
                    } else {
                        outNotRecorded = true;
                        g.ShouldBeOuts++;
                        if ( g.Outs < 2 ) {
                            if ( g.OBC3RunnerOn3rd == true ) {
                                g.keepScore.AtBat = "1-6-3";
                                g.BatterResult = "Grounder deflects off pitcher (OBC); runner on 3rd holds; batter out at 1st; 1-6-3";
                                g.FieldingAssistPutoutError( g, "x;1-1;1-6;2-3" );
                            } else {
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*1-6-3";
                                g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                                g.Runs++;
                                g.PlayerOn3rd.Batter.Runs++;
                                g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                                if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                    g.ERChangedList.Add( earnedChange );
                                }
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.PlayerCard.RBI++;
                                g.BatterResult = "Grounder deflects off pitcher; runner on 3rd scores; batter out at 1st; 1-6-3";
                                g.FieldingAssistPutoutError( g, "x;1-1;1-6;2-3" );
                            }
                        } else { //no runs score with 2 outs
                            g.keepScore.AtBat = "1-6-3";
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.BatterResult = "Groundout 1-6-3;";
                            g.FieldingAssistPutoutError( g, "x;1-1;1-6;2-3" );
                        }
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // With two outs this is a plain groundout, 4-3 on iResult2 1 and 6-3 otherwise.
                // With fewer outs the run scores and InfieldIn decides the batter. Infield in
                // makes the play a single with result 4, no out and no ShouldBeOuts increment.
                // Infield back keeps the groundout and its deferred out.
                case 25://6-3 or 4-3
                    if ( g.Outs == 2 ) {
                        outNotRecorded = true;
                        g.ShouldBeOuts++;
                        if ( iResult2 == 1 ) {
                            g.keepScore.AtBat = "4-3";
                            g.BatterResult = "Groundout 4-3";
                            g.FieldingAssistPutoutError( g, "x;1-4;2-3" );
                        } else {
                            g.keepScore.AtBat = "6-3";
                            g.BatterResult = "Groundout 6-3";
                            g.FieldingAssistPutoutError( g, "x;1-6;2-3" );
                        }
                    } else { //run scores
                        g.keepScore.RBI = 1;
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        if ( g.InfieldIn == false ) {
                            // Because the increment is skipped with the infield in, the earned
                            // test sees the pre-play ShouldBeOuts. Example: 2 on entry stays 2, so
                            // the run can still be earned.
                            g.ShouldBeOuts++;
                        }
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        // Only the direct earned charge is made here. Queued entries are made
                        // inside the sub-paths, only for a runner who advanced on an error, with 3
                        // on the single and 4-3 paths and 2 on the 6-3 path.
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        g.PlayerCard.RBI++;
                        if ( g.InfieldIn == true ) { //no outs recorded  
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == true ) {
                                EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn1st.BatterReachesBase( g, false );
                            g.BatterResult = "SINGLE; runner on 3rd scores";
                            result = 4;//single
                            g.PlayerCard.Hits++;
                            g.PlayerCard.Singles++;
                            g.PitcherCard.HitsAllowed++;
                        } else {
                            outNotRecorded = true;
                            if ( iResult2 == 1 ) {
                                g.keepScore.AtBat = "*4-3";
                                if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == true ) {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                    g.ERChangedList.Add( earnedChange );
                                }
                                g.BatterResult = "Groundout 4-3; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;1-4;2-3" );
                            } else {
                                g.keepScore.AtBat = "*6-3";
                                if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == true ) {
                                    EarnedRunChanged earnedChange;

                                    if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                    } else {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                    }

                                    g.ERChangedList.Add( earnedChange );
                                }
                                g.BatterResult = "Groundout 6-3; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;1-6;2-3" );
                            }
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                    }
                    g.PlayerCard.AtBats++;
                    break;
                // When FileNP3Year equals the year tested and the pitcher's Arm is 6 or more, the
                // result is a balk. The runner scores through KeepScoreRunWPPB with 'Balk' and
                // Balks rises. Otherwise the code is handled as an outfield fly, with KRating 8 or
                // more giving a strikeout.
                case 26://BALK
                    if ( g.FileNP3Year == 1988 && g.PitcherCard.Arm >= 6 ) {
                        g.KeepScoreRunWPPB( g.KSList, g.PlayerOn3rd.Batter.PlayerID, "Balk" );
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        result = 40;
                        g.BatterResult = "BALK (1988); runner on 3rd scores";
                        g.PitcherCard.Balks++;
                        // On the balk path no out or at-bat is recorded and 40 is returned.
                        // BatterHadResult false keeps the same batter up, and NP3BlackError is
                        // cleared.
                        g.BatterHadResult = false;
                        g.NP3BlackError = false;
                    } else {
                        outNotRecorded = true;
                        g.ShouldBeOuts++;
                        if ( g.PitcherCard.KRating >= 8 ) {
                            g.keepScore.AtBat = "K";
                            result = 13;
                            g.BatterResult = "K";
                            g.PlayerCard.Strikeouts++;
                            g.PlayerCard.AtBats++;
                            g.PitcherCard.BattersStruckout++;
                            g.FieldingAssistPutoutError( g, "x;2-2" );
                        } else if ( g.Outs == 2 ) {//fly outs to outfield
                            if ( iResult2 == 0 ) {
                                g.keepScore.AtBat = "7";
                                g.BatterResult = "Fly out 7";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                            } else if ( iResult2 == 1 ) {
                                g.keepScore.AtBat = "8";
                                g.BatterResult = "Fly out 8";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                            } else {
                                g.keepScore.AtBat = "9";
                                g.BatterResult = "Fly out 9";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                            }
                            g.PlayerCard.AtBats++;
                        } else if ( g.PlayerOn3rd.Batter.Speed == 1 ) {//fast player sac fly runner scores
                            if ( g.OBC2RunnerOn3rd == true ) {//option charts 3 only
                                switch ( iResult2 ) {
                                    case 0:
                                        g.keepScore.AtBat = "7";
                                        g.BatterResult = "Fly out 7 (OBC); runner on 3rd holds";
                                        g.FieldingAssistPutoutError( g, "x;2-7" );
                                        break;
                                    case 1:
                                        g.keepScore.AtBat = "8";
                                        g.BatterResult = "Fly out 8 (OBC); runner on 3rd holds";
                                        g.FieldingAssistPutoutError( g, "x;2-8" );
                                        break;
                                    case 2:
                                        g.keepScore.AtBat = "9";
                                        g.BatterResult = "Fly out 9 (OBC); runner on 3rd holds";
                                        g.FieldingAssistPutoutError( g, "x;2-9" );
                                        break;
                                }
                                g.PlayerCard.AtBats++;
                            } else {
                                // keepScore.RBI is set inside each direction branch below rather
                                // than before them; all three paths set it to 1.
                                g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                                g.Runs++;
                                g.PlayerOn3rd.Batter.Runs++;
                                g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                                if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                    EarnedRunChanged earnedChange;

                                    if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                    } else {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                    }

                                    g.ERChangedList.Add( earnedChange );
                                }
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                if ( iResult2 == 0 ) {
                                    g.keepScore.RBI = 1;
                                    g.keepScore.AtBat = "*SF 7";
                                    g.BatterResult = "SAF 7; runner on 3rd scores";
                                    g.FieldingAssistPutoutError( g, "x;2-7" );
                                } else if ( iResult2 == 1 ) {
                                    g.keepScore.RBI = 1;
                                    g.keepScore.AtBat = "*SF 8";
                                    g.BatterResult = "SAF 8; runner on 3rd scores";
                                    g.FieldingAssistPutoutError( g, "x;2-8" );
                                } else {
                                    g.keepScore.RBI = 1;
                                    g.keepScore.AtBat = "*SF 9";
                                    g.BatterResult = "SAF 9; runner on 3rd scores";
                                    g.FieldingAssistPutoutError( g, "x;2-9" );
                                }
                                g.PlayerCard.RBI++;
                                g.PlayerCard.SAF++;
                                result = 40;//Clear bases out after SAF
                            }
                        } else { //normal speed player; runner holds at third
                            if ( iResult2 == 0 ) {
                                g.keepScore.AtBat = "7";
                                g.BatterResult = "Fly out 7; runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                            } else if ( iResult2 == 1 ) {
                                g.keepScore.AtBat = "8";
                                g.BatterResult = "Fly out 8; runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                            } else {
                                g.keepScore.AtBat = "9";
                                g.BatterResult = "Fly out 9; runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                            }
                            g.PlayerCard.AtBats++;
                        }
                    }
                    break;
                // Same balk check and KRating-8 strikeout as the previous case. The fly-out logic
                // then lets any runner tag and score with fewer than two outs unless
                // OBC2RunnerOn3rd holds him; speed is not tested.
                case 27://7-8-9
                    if ( g.FileNP3Year == 1988 && g.PitcherCard.Arm >= 6 ) {
                        g.KeepScoreRunWPPB( g.KSList, g.PlayerOn3rd.Batter.PlayerID, "Balk" );
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        result = 40;
                        g.BatterResult = "BALK (1988); runner on 3rd scores";
                        g.PitcherCard.Balks++;
                        g.BatterHadResult = false;
                        g.NP3BlackError = false;
                    } else {
                        outNotRecorded = true;
                        g.ShouldBeOuts++;
                        if ( g.PitcherCard.KRating >= 8 ) {
                            g.keepScore.AtBat = "K";
                            result = 13;
                            g.BatterResult = "K";
                            g.PlayerCard.Strikeouts++;
                            g.PlayerCard.AtBats++;
                            g.PitcherCard.BattersStruckout++;
                            g.FieldingAssistPutoutError( g, "x;2-2" );
                        } else if ( g.Outs == 2 ) {//fly outs to outfield
                            if ( iResult2 == 0 ) {
                                g.keepScore.AtBat = "7";
                                g.BatterResult = "Fly out 7";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                            } else if ( iResult2 == 1 ) {
                                g.keepScore.AtBat = "8";
                                g.BatterResult = "Fly out 8";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                            } else {
                                g.keepScore.AtBat = "9";
                                g.BatterResult = "Fly out 9";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                            }
                            g.PlayerCard.AtBats++;
                        } else if ( g.OBC2RunnerOn3rd == true ) {//overwrite sac fly if option charts
                            switch ( iResult2 ) {
                                case 0:
                                    g.keepScore.AtBat = "7";
                                    g.BatterResult = "Fly out 7 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-7" );
                                    break;
                                case 1:
                                    g.keepScore.AtBat = "8";
                                    g.BatterResult = "Fly out 8 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-8" );
                                    break;
                                case 2:
                                    g.keepScore.AtBat = "9";
                                    g.BatterResult = "Fly out 9 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-9" );
                                    break;
                            }
                            g.PlayerCard.AtBats++;
                        } else { //sac fly; runner scores
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange;

                                if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                } else {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                }

                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            if ( iResult2 == 0 ) {
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 7";
                                g.BatterResult = "SAF 7; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                            } else if ( iResult2 == 1 ) {
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 8";
                                g.BatterResult = "SAF 8; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                            } else {
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 9";
                                g.BatterResult = "SAF 9; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                            }
                            g.PlayerCard.RBI++;
                            g.PlayerCard.SAF++;
                            result = 40;//Clear bases out after SAF
                        }
                    }
                    break;
                // Outfield fly with no strikeout or balk check. With two outs it is a plain out,
                // and with OBC2RunnerOn3rd the runner holds. Otherwise a runner with Speed -1 is
                // thrown out at home for a double play, and any other runner scores on a sacrifice
                // fly.
                case 28://7-8-9 or DP K 2-5 or 7-2
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs == 2 ) {//fly outs to outfield
                        if ( iResult2 == 0 ) {
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7";
                            g.FieldingAssistPutoutError( g, "x;2-7" );
                        } else if ( iResult2 == 1 ) {
                            g.keepScore.AtBat = "8";
                            g.BatterResult = "Fly out 8";
                            g.FieldingAssistPutoutError( g, "x;2-8" );
                        } else {
                            g.keepScore.AtBat = "9";
                            g.BatterResult = "Fly out 9";
                            g.FieldingAssistPutoutError( g, "x;2-9" );
                        }
                        g.PlayerCard.AtBats++;
                    } else if ( g.OBC2RunnerOn3rd == true ) {//option charts 3 only
                        switch ( iResult2 ) {
                            case 0:
                                g.keepScore.AtBat = "7";
                                g.BatterResult = "Fly out 7 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                                break;
                            case 1:
                                g.keepScore.AtBat = "8";
                                g.BatterResult = "Fly out 8 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                                break;
                            case 2:
                                g.keepScore.AtBat = "9";
                                g.BatterResult = "Fly out 9 (OBC); runner on 3rd holds";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                                break;
                        }
                        g.PlayerCard.AtBats++;
                    } else {

                        if ( g.PlayerOn3rd.Batter.Speed == -1 ) { // 2 out Double Play - Slow Runners
                            // The runner's out is added immediately and the batter's at the end,
                            // so 1 out on entry ends at 3.
                            g.Outs++;
                            if ( g.PlayerOn3rd.ReachedOnError == false ) {
                                g.ShouldBeOuts++;
                            }
                            if ( iResult2 == 0 ) {
                                g.keepScore.AtBat = "DP 7-2";
                                g.BatterResult = "DP 7; runner on 3rd out at home 7-2";
                                g.FieldingAssistPutoutError( g, "7;1-7;2-7;2-2" );
                            } else if ( iResult2 == 1 ) {
                                g.keepScore.AtBat = "DP 8-2";
                                g.BatterResult = "DP 8; runner on 3rd out at home 8-2";
                                g.FieldingAssistPutoutError( g, "8;1-8;2-8;2-2" );
                            } else {
                                g.keepScore.AtBat = "DP 9-2";
                                g.BatterResult = "DP 9; runner on 3rd out at home 9-2";
                                g.FieldingAssistPutoutError( g, "9;1-9;2-9;2-2" );
                            }
                            g.PlayerCard.AtBats++;
                        } else { //fast and normal runners sac fly
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange;

                                if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                } else {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                }

                                g.ERChangedList.Add( earnedChange );
                            }
                            if ( iResult2 == 0 ) {
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 7";
                                g.BatterResult = "SAF 7; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                            } else if ( iResult2 == 1 ) {
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 8";
                                g.BatterResult = "SAF 8; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                            } else {
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 9";
                                g.BatterResult = "SAF 9; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                            }
                            g.PlayerCard.RBI++;
                            g.PlayerCard.SAF++;
                            result = 40;//Clear bases out after SAF
                        }
                        // Shared by the double play and the sacrifice fly, both of which take the
                        // runner off third.
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                    }
                    break;
                // Combines the balk check and KRating-8 strikeout of the earlier cases with the
                // slow-runner double play and sacrifice fly of the previous case.
                case 29://7-9
                    if ( g.FileNP3Year == 1988 && g.PitcherCard.Arm >= 6 ) {
                        g.KeepScoreRunWPPB( g.KSList, g.PlayerOn3rd.Batter.PlayerID, "Balk" );
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        result = 40;
                        g.BatterResult = "BALK (1988); runner on 3rd scores";
                        g.PitcherCard.Balks++;
                        g.BatterHadResult = false;
                        g.NP3BlackError = false;
                    } else {
                        outNotRecorded = true;
                        g.ShouldBeOuts++;
                        if ( g.PitcherCard.KRating >= 8 ) {
                            g.keepScore.AtBat = "K";
                            result = 13;
                            g.BatterResult = "K";
                            g.PlayerCard.Strikeouts++;
                            g.PlayerCard.AtBats++;
                            g.PitcherCard.BattersStruckout++;
                            g.FieldingAssistPutoutError( g, "x;2-2" );
                        } else if ( g.Outs == 2 ) {//fly outs to outfield
                            if ( iResult2 == 0 ) {
                                g.keepScore.AtBat = "7";
                                g.BatterResult = "Fly out 7";
                                g.FieldingAssistPutoutError( g, "x;2-7" );
                            } else if ( iResult2 == 1 ) {
                                g.keepScore.AtBat = "8";
                                g.BatterResult = "Fly out 8";
                                g.FieldingAssistPutoutError( g, "x;2-8" );
                            } else {
                                g.keepScore.AtBat = "9";
                                g.BatterResult = "Fly out 9";
                                g.FieldingAssistPutoutError( g, "x;2-9" );
                            }
                            g.PlayerCard.AtBats++;
                        } else if ( g.OBC2RunnerOn3rd == true ) {//overwrite sac fly if option charts
                            switch ( iResult2 ) {
                                case 0:
                                    g.keepScore.AtBat = "7";
                                    g.BatterResult = "Fly out 7 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-7" );
                                    break;
                                case 1:
                                    g.keepScore.AtBat = "8";
                                    g.BatterResult = "Fly out 8 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-8" );
                                    break;
                                case 2:
                                    g.keepScore.AtBat = "9";
                                    g.BatterResult = "Fly out 9 (OBC); runner on 3rd holds";
                                    g.FieldingAssistPutoutError( g, "x;2-9" );
                                    break;
                            }
                            g.PlayerCard.AtBats++;
                        } else {
                            if ( g.PlayerOn3rd.Batter.Speed == -1 ) { // 2 out Double Play
                                g.Outs++;
                                if ( g.PlayerOn3rd.ReachedOnError == false ) {
                                    g.ShouldBeOuts++;
                                }
                                if ( iResult2 == 0 ) {
                                    g.keepScore.AtBat = "DP 7-2";
                                    g.BatterResult = "DP 7; runner on 3rd out at home 7-2";
                                    g.FieldingAssistPutoutError( g, "7;1-7;2-7;2-2" );
                                } else if ( iResult2 == 1 ) {
                                    g.keepScore.AtBat = "DP 8-2";
                                    g.BatterResult = "DP 8; runner on 3rd out at home 8-2";
                                    g.FieldingAssistPutoutError( g, "8;1-8;2-8;2-2" );
                                } else {
                                    g.keepScore.AtBat = "DP 9-2";
                                    g.BatterResult = "DP 9; runner on 3rd out at home 9-2";
                                    g.FieldingAssistPutoutError( g, "9;1-9;2-9;2-2" );
                                }
                                g.PlayerCard.AtBats++;
                            } else { //fast and normal runners sac fly
                                g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                                g.Runs++;
                                g.PlayerOn3rd.Batter.Runs++;
                                g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                                if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                    EarnedRunChanged earnedChange;

                                    if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                    } else {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                    }

                                    g.ERChangedList.Add( earnedChange );
                                }
                                if ( iResult2 == 0 ) {
                                    g.keepScore.RBI = 1;
                                    g.keepScore.AtBat = "*SF 7";
                                    g.BatterResult = "SAF 7; runner on 3rd scores";
                                    g.FieldingAssistPutoutError( g, "x;2-7" );
                                } else if ( iResult2 == 1 ) {
                                    g.keepScore.RBI = 1;
                                    g.keepScore.AtBat = "*SF 8";
                                    g.BatterResult = "SAF 8; runner on 3rd scores";
                                    g.FieldingAssistPutoutError( g, "x;2-8" );
                                } else {
                                    g.keepScore.RBI = 1;
                                    g.keepScore.AtBat = "*SF 9";
                                    g.BatterResult = "SAF 9; runner on 3rd scores";
                                    g.FieldingAssistPutoutError( g, "x;2-9" );
                                }
                                g.PlayerCard.RBI++;
                                g.PlayerCard.SAF++;
                                result = 40;//Clear bases out after SAF
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                        }
                    }
                    break;
                // The batter is put on first before any branch. He is taken off again on the
                // no-balk, balk and infield-back groundout paths. iResult2 1, 3 and 4 give the
                // injury single or, with two outs, a balk; 2 gives a 4-3 groundout; anything else
                // a single on which the runner may hold.
                case 30://right field injury 3 or 5
                    g.PlayerOn1st.BatterReachesBase( g, false );
                    if ( iResult2 == 1 || iResult2 == 3 || iResult2 == 4 ) { //2B or RF injury
                        // With two outs, FileNP3Year equal to the year tested and an Arm of 0,
                        // nothing is scored. The batter comes off first, the result is 40, and
                        // BatterHadResult false calls for a new roll.
                        if ( g.FileNP3Year == 1988 && g.PitcherCard.Arm == 0 && g.Outs == 2 ) {//no BALK and 2 outs
                            g.PlayerOn1st.SetBatterOnBaseToNull();
                            result = 40;//clear bases
                            g.BatterHadResult = false;//re-roll the dice
                            g.BatterResult = "No BALK (1988). Re-Roll Dice";
                        } else {
                            // With two outs the run is logged as a balk. With fewer it is the run
                            // on the injury single.
                            if ( g.Outs == 2 ) {
                                g.KeepScoreRunWPPB( g.KSList, g.PlayerOn3rd.Batter.PlayerID, "Balk" );
                            } else {
                                g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            }

                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                g.ERChangedList.Add( earnedChange );
                            }
                            // The two-out balk takes the batter back off first, returns 40 and
                            // keeps him at the plate. With fewer outs the play stays a single with
                            // result 4.
                            if ( g.Outs == 2 ) {
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                result = 40;//clear bases
                                g.BatterResult = "BALK; runner on 3rd scores";
                                g.PitcherCard.Balks++;
                                g.BatterHadResult = false;//balk
                            } else {
                                g.keepScore.RBI = 1;
                                g.keepScore.HitType = 1;
                                g.keepScore.AtBat = "*1B";
                                result = 4;//single
                                // The sub-roll picks the injured fielder and the length: 4 gives
                                // the second baseman for 3 games, 3 the right fielder for 3 games,
                                // and 1 the second baseman for 4 games. The fielder named is from
                                // the fielding side, the visitor's when HomeTeamUp. Each note is
                                // appended to InjuryWarning as ':name injured for N games'.
                                if ( iResult2 == 4 ) {
                                    g.BatterResult = "SINGLE; runner on 3rd scores; 2B Injured (3 games)";
                                    if ( g.HomeTeamUp == true ) {
                                        g.InjuryWarning += String.Format( ":{0} injured for {1}", g.VisitSecondBaseFielder.ShortName, "3 games" );
                                    } else {
                                        g.InjuryWarning += String.Format( ":{0} injured for {1}", g.HomeSecondBaseFielder.ShortName, "3 games" );
                                    }
                                } else if ( iResult2 == 3 ) {
                                    g.BatterResult = "SINGLE; runner on 3rd scores; RF Injured (3 games)";
                                    if ( g.HomeTeamUp == true ) {
                                        g.InjuryWarning += String.Format( ":{0} injured for {1}", g.VisitRightFielder.ShortName, "3 games" );
                                    } else {
                                        g.InjuryWarning += String.Format( ":{0} injured for {1}", g.HomeRightFielder.ShortName, "3 games" );
                                    }
                                } else {
                                    g.BatterResult = "SINGLE; runner on 3rd scores; 2B Injured (4 games)";
                                    if ( g.HomeTeamUp == true ) {
                                        g.InjuryWarning += String.Format( ":{0} injured for {1}", g.VisitSecondBaseFielder.ShortName, "4 games" );
                                    } else {
                                        g.InjuryWarning += String.Format( ":{0} injured for {1}", g.HomeSecondBaseFielder.ShortName, "4 games" );
                                    }
                                }
                                g.PlayerCard.AtBats++;
                                g.PlayerCard.Hits++;
                                g.PlayerCard.Singles++;
                                g.PlayerCard.RBI++;
                                g.PitcherCard.HitsAllowed++;
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                        }
                    } else if ( iResult2 == 2 ) { //groundout 4-3
                        // With two outs the groundout is the final out, deferred like the others.
                        if ( g.Outs == 2 ) {
                            g.keepScore.AtBat = "4-3";
                            outNotRecorded = true;
                            g.ShouldBeOuts++;
                            g.BatterResult = "Groundout 4-3";
                            g.FieldingAssistPutoutError( g, "x;1-4;2-3" );
                            g.PlayerCard.AtBats++;
                        } else {
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            // Infield in turns the play into a single with no out, so ShouldBeOuts
                            // rises only with the infield back.
                            if ( g.InfieldIn == false ) {
                                g.ShouldBeOuts++;
                            }
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            if ( g.InfieldIn == true ) {
                                g.keepScore.RBI = 1;
                                g.keepScore.HitType = 1;
                                g.keepScore.AtBat = "*1B";
                                result = 4;//single
                                g.BatterResult = "SINGLE; runner on 3rd scores";
                                g.PlayerCard.AtBats++;
                                g.PlayerCard.Hits++;
                                g.PlayerCard.Singles++;
                                g.PlayerCard.RBI++;
                                g.PitcherCard.HitsAllowed++;
                            } else {
                                g.keepScore.AtBat = "*4-3";
                                outNotRecorded = true;
                                // The groundout path takes back the batter placed on first at the
                                // start of the case.
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                g.BatterResult = "Groundout 4-3; runner on 3rd scores";
                                g.FieldingAssistPutoutError( g, "x;1-4;2-3" );
                                g.PlayerCard.AtBats++;
                                g.PlayerCard.RBI++;
                            }
                        }
                    } else { //single
                        result = 4;//single
                        // The runner scores on the single if he has Speed 1, the infield is back,
                        // or there are two outs. He holds only with the infield in, fewer than two
                        // outs and any other speed.
                        if ( g.PlayerOn3rd.Batter.Speed == 1 || g.InfieldIn == false || g.Outs == 2 ) {
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.BatterResult = "SINGLE; runner on 3rd scores";
                            g.PlayerCard.RBI++;
                        } else if ( g.InfieldIn == true ) {
                            // When the runner holds, the entry carries no '*' and no RBI is
                            // credited.
                            g.keepScore.AtBat = "1B";
                            g.BatterResult = "SINGLE; runner on 3rd holds";
                        }
                        g.PlayerCard.AtBats++;
                        g.PlayerCard.Hits++;
                        g.PlayerCard.Singles++;
                        g.PitcherCard.HitsAllowed++;
                    }
                    break;
                // Groundout 6-3 with a deferred out on every path. The runner holds with two outs
                // or with the infield in; otherwise he scores. The fielding credit after the
                // branches is shared by all paths.
                case 31://6-3 or 5-3
                    outNotRecorded = true;
                    g.ShouldBeOuts++;
                    if ( g.Outs == 2 ) { //no outs recorded 6-3
                        g.keepScore.AtBat = "6-3";
                        g.BatterResult = "Groundout 6-3";
                    } else { //fast runner advances unless slow or infield
                        if ( g.InfieldIn == true ) {
                            g.keepScore.AtBat = "6-3";
                            g.BatterResult = "Groundout 6-3; runner on 3rd holds";
                        } else { //6-3 Sac Fly 
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*6-3";
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange;

                                if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                } else {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                }

                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.BatterResult = "Groundout 6-3; runner on 3rd scores";
                            g.PlayerCard.RBI++;
                        }
                    }
                    g.FieldingAssistPutoutError( g, "x;1-6;2-3" );
                    g.PlayerCard.AtBats++;
                    break;
                case 32://E-3 or 6-3
                    // iResult2 3 or 5 with two outs turns the grounder into a run-scoring single
                    // with result 4; the walk-off check is made after the batter is on first.
                    // iResult2 4 with two outs is a 5-3 groundout. The other combinations are
                    // errors on which the runner scores and the batter reaches first: 5 gives E-4,
                    // 4 E-5 and 3 E-6.
                    if ( ( iResult2 == 3 || iResult2 == 5 ) && g.Outs == 2 ) { //two outs - single
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 1;
                        g.keepScore.AtBat = "*1B";
                        result = 4;//single
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        g.PlayerOn1st.BatterReachesBase( g, false );
                        if ( g.CheckGameOver( g ) == true ) {
                            g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                        } else {
                            g.BatterResult = "SINGLE; runner on 3rd scores";
                        }

                        g.PlayerCard.AtBats++;
                        g.PlayerCard.Hits++;
                        g.PlayerCard.Singles++;
                        g.PlayerCard.RBI++;
                        g.PitcherCard.HitsAllowed++;
                    } else {
                        if ( iResult2 == 4 && g.Outs == 2 ) {//5-3 put out
                            g.keepScore.AtBat = "5-3";
                            outNotRecorded = true;
                            g.PlayerCard.AtBats++;
                            g.BatterResult = "Groundout 5-3";
                            g.FieldingAssistPutoutError( g, "x;1-5;2-3" );
                        } else { //run scores - error
                            g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                            g.ShouldBeOuts++;
                            g.Runs++;
                            g.PlayerOn3rd.Batter.Runs++;
                            g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                            // With the infield in, the run skips the direct earned charge. A
                            // queued entry gets 2 for a runner who advanced on an error, except on
                            // iResult2 5, which gets 3. A runner without that flag also gets 3.
                            if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false && g.InfieldIn == false ) {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                EarnedRunChanged earnedChange;

                                if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                    if ( iResult2 == 5 ) {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                    } else {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                    }
                                } else {
                                    earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                }

                                g.ERChangedList.Add( earnedChange );
                            }
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            //BASE ON ERROR FOR ER SKIP
                            g.PlayerOn1st.BatterReachesBase( g, true );

                            if ( iResult2 == 5 ) {//E-4
                                g.keepScore.AtBat = "E-4";
                                g.BatterResult = "E-4; runner on 3rd scores; batter safe at 1st";
                                g.FieldingAssistPutoutError( g, "x;3-4" );
                            } else if ( iResult2 == 4 ) { //E-5
                                g.keepScore.AtBat = "E-5";
                                g.BatterResult = "E-5; runner on 3rd scores; batter safe at 1st";
                                g.FieldingAssistPutoutError( g, "x;3-5" );
                            } else if ( iResult2 == 3 ) {//E-6
                                g.keepScore.AtBat = "E-6";
                                g.BatterResult = "E-6; runner on 3rd scores; batter safe at 1st";
                                g.FieldingAssistPutoutError( g, "x;3-6" );
                            }
                            // With fewer than two outs and the infield back, the RBI is credited
                            // and the error text gets a '*' prefix, so 'E-5' becomes '*E-5'.
                            if ( g.Outs < 2 && g.InfieldIn == false ) {
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = String.Format( "*{0}", g.keepScore.AtBat );
                                g.PlayerCard.RBI++;
                            }
                            g.PlayerCard.AtBats++;
                            g.TeamError();
                        }
                    }
                    break;
                // Two-base error. The run scores, ShouldBeOuts rises for the missed out, the
                // batter reaches second on the error, and no hit is given. iResult2 1 is the first
                // baseman's error and can carry an RBI; any other value is the left fielder's and
                // carries none.
                case 33://E-3 or E-7
                    g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                    g.ShouldBeOuts++;
                    g.Runs++;
                    g.PlayerOn3rd.Batter.Runs++;
                    g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                    if ( iResult2 == 1 ) {
                        g.keepScore.AtBat = "(2)E-3";
                        // With the infield in or either error flag set, the run goes to the queue
                        // with 3 instead, as long as ShouldBeOuts is at most 2 and the runner did
                        // not reach on an error.
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false && g.InfieldIn == false && iResult2 != 0 ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }
                        g.BatterResult = "E-3 (2 Base error, one run scores); runner on 3rd scores; batter safe at 2nd";
                        g.FieldingAssistPutoutError( g, "x;3-3" );


                        if ( g.Outs < 2 && g.InfieldIn == false ) {
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = String.Format( "*{0}", g.keepScore.AtBat );
                            g.PlayerCard.RBI++;
                        }
                    } else {
                        g.keepScore.AtBat = "(2)E-7";
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false && g.InfieldIn == false && iResult2 != 0 ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange;

                            if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                            } else {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            }

                            g.ERChangedList.Add( earnedChange );
                        }
                        g.BatterResult = "E-7 (2 Base error); runner on 3rd scores; batter safe at 2nd";
                        g.FieldingAssistPutoutError( g, "x;3-7" );
                    }
                    // Both errors share this ending: third is emptied before the batter is placed
                    // on second on the error, then the at-bat and team error are counted.
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    g.PlayerOn2nd.BatterReachesBase( g, true );
                    g.PlayerCard.AtBats++;
                    g.TeamError();
                    break;
                // Right-field error. The runner always scores and ShouldBeOuts rises. A fresh
                // random draw then decides the scoring: the batter safe on E-9, or a sacrifice fly
                // credited to the batter despite the error.
                case 35://E9
                    g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                    g.ShouldBeOuts++;
                    g.Runs++;
                    g.PlayerOn3rd.Batter.Runs++;
                    g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                    // Random.Next(101) returns 0 to 100. Values above 74, from 75 to 100, are 26
                    // of the 101 outcomes, about 26 percent, and take the E-9 path.
                    Int32 rng1 = ( new Random() ).Next( 101 );//0 - 100 RNG number
                    if ( rng1 > 74 ) {                  //batter safe at first
                        g.keepScore.AtBat = "E-9"; //RBI is added on the next play result
                        // On the E-9 path the run is never charged directly. An entry is queued
                        // when ShouldBeOuts allows, and the batter gets an at-bat and no RBI.
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange;

                            if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                            } else {
                                earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            }

                            g.ERChangedList.Add( earnedChange );
                        }
                        g.BatterResult = "E-9; runner on 3rd scores; batter safe at 1st";
                        g.PlayerCard.AtBats++;
                    } else {                            //SAF 9 - credit batter
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }

                        // With two outs no sacrifice can be credited, so the play stays E-9 with
                        // an at-bat. Otherwise RBI and SAF go to the batter, no at-bat is counted,
                        // and 40 is returned.
                        if ( g.Outs == 2 ) {//no outs - shouldn't happen!
                            g.keepScore.AtBat = "E-9";
                            g.BatterResult = "E-9; runner on 3rd scores; batter safe at 1st";
                            g.PlayerCard.AtBats++;
                        } else { //if an out can be recorded record a SAF 9 and credit to bt
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*E-9(SF)";
                            g.PlayerCard.RBI++;
                            g.PlayerCard.SAF++;
                            result = 40;//Clear bases out after SAF
                            //credit batter with E-9 because default is E-9 on results chart
                            g.BatterResult = "E-9 (credit batter with SAF); runner on 3rd scores; batter safe at 1st";
                        }
                    }
                    // On both paths third is emptied and the batter is placed on first on the
                    // error, after the scoring lines above have read the runner.
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    g.PlayerOn1st.BatterReachesBase( g, true );

                    g.FieldingAssistPutoutError( g, "x;3-9" );
                    g.TeamError();
                    break;
                // InfieldIn splits this case. With the infield in, the pitch is a strike and the
                // runner steals home with the catcher hurt, unless OBC4RunnerOn3rd rules out the
                // attempt. With the infield back, the pitch is a strike and the runner is caught
                // off third.
                case 41://Runner on 3rd steals home if not infield in
                    if ( g.InfieldIn == true ) { //pitch is a called strike
                        // The strike is added first. A count reaching 3 is a strikeout that resets
                        // StrikeCount to 0 and returns 13.
                        g.StrikeCount++;
                        if ( g.OBC4RunnerOn3rd == true ) {
                            if ( g.StrikeCount >= 3 ) {//Strikeout
                                g.keepScore.AtBat = "K";
                                outNotRecorded = true;
                                g.ShouldBeOuts++;
                                result = 13;
                                g.StrikeCount = 0;
                                g.PlayerCard.Strikeouts++;
                                g.PitcherCard.BattersStruckout++;
                                g.PlayerCard.AtBats++;
                                g.FieldingAssistPutoutError( g, "x;2-2" );
                                g.BatterHadResult = true;
                            } else {
                                g.BatterResult = "Strike to the batter; (OBC) No steal attempt";
                                // BatterHadResult false keeps the same batter up after a plain
                                // strike.
                                g.BatterHadResult = false;
                            }
                        } else {//basic charts
                            if ( g.StrikeCount >= 3 ) {//Strikeout
                                g.keepScore.AtBat = "K";   //Setting non steal K instead and added strike was K was recorded so don't leave string builder building a steal result.
                                outNotRecorded = true;
                                g.ShouldBeOuts++;
                                result = 13;
                                g.StrikeCount = 0;
                                g.PlayerCard.Strikeouts++;
                                g.PitcherCard.BattersStruckout++;
                                g.PlayerCard.AtBats++;
                                g.FieldingAssistPutoutError( g, "x;2-2" );
                                g.BatterHadResult = true;
                                g.BatterResult = "Strikeout";
                            }
                            // The steal scores with fewer than two outs, or with two outs only
                            // while StrikeCount is above 0. A third strike resets the count to 0.
                            // With two outs and two strikes, the third strike ends the inning and
                            // the run does not count; with two outs and one strike, the count goes
                            // to 2 and the run counts.
                            if ( g.Outs < 2 || ( g.Outs == 2 && g.StrikeCount > 0 ) ) { // 2 out steal does not count and K is recorded
                                g.KeepScoreSB( g.KSList, g.PlayerOn3rd.Batter.PlayerID, "" );
                                g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                                g.Runs++;
                                g.PlayerOn3rd.Batter.SBA++;
                                g.PlayerOn3rd.Batter.SB++;
                                g.PlayerOn3rd.Batter.Runs++;
                                g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                                if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                                    EarnedRunChanged earnedChange;

                                    if ( g.PlayerOn3rd.AdvancedOnError == true ) {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2 );
                                    } else {
                                        earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                                    }

                                    g.ERChangedList.Add( earnedChange );
                                }
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                // StrikeCount is 0 here only after a strikeout, so the steal text
                                // is appended to 'Strikeout'. Otherwise the message replaces
                                // BatterResult, and BatterHadResult false keeps the batter up.
                                if ( g.StrikeCount == 0 ) {
                                    if ( iResult2 == 2 ) {
                                        g.BatterResult += "; Runner on 3rd steals home; catcher injured on the play for 3 games";
                                    } else if ( iResult2 == 1 ) {
                                        g.BatterResult += "; Runner on 3rd steals home; catcher injured on the play for 6 games";
                                    } else {
                                        g.BatterResult += "; Runner on 3rd steals home; catcher injured on the play for 7 games";
                                    }
                                } else {
                                    if ( iResult2 == 2 ) {
                                        g.BatterResult = "Runner on 3rd steals home; catcher injured on the play for 3 games; Strike on the batter";
                                    } else if ( iResult2 == 1 ) {
                                        g.BatterResult = "Runner on 3rd steals home; catcher injured on the play for 6 games; Strike on the batter";
                                    } else {
                                        g.BatterResult = "Runner on 3rd steals home; catcher injured on the play for 7 games; Strike on the batter";
                                    }
                                    g.BatterHadResult = false;
                                }

                                // Injury length comes from the sub-roll: 2 gives 3 games, 1 gives
                                // 6 and anything else 7, matching the messages above. The catcher
                                // named is the fielding side's, the visitor's when HomeTeamUp.
                                int injAmt = 7;
                                if ( iResult2 == 2 ) {
                                    injAmt = 3;
                                } else if ( iResult2 == 1 ) {
                                    injAmt = 6;
                                }

                                if ( g.HomeTeamUp == true ) {
                                    g.InjuryWarning += String.Format( ":{0} injured for {1} games", g.VisitCatcherFielder.ShortName, injAmt );
                                } else {
                                    g.InjuryWarning += String.Format( ":{0} injured for {1} games", g.HomeCatcherFielder.ShortName, injAmt );
                                }
                            }
                        }
                    } else {//basic steal situation
                        // With the infield back, a strike is added before the runner's outcome is
                        // settled.
                        g.StrikeCount++;
                        if ( g.StrikeCount >= 3 ) {//Strikeout
                            g.keepScore.AtBat = "K";   //Setting non steal K instead and added strike was K was recorded so don't leave string builder building a steal result.
                            outNotRecorded = true;
                            g.ShouldBeOuts++;
                            result = 13;
                            g.StrikeCount = 0;
                            g.PlayerCard.Strikeouts++;
                            g.PitcherCard.BattersStruckout++;
                            g.PlayerCard.AtBats++;
                            g.FieldingAssistPutoutError( g, "x;2-2" );
                            g.BatterHadResult = true;
                            g.BatterResult = "Strikeout (Pitch was a strike and batter had two strikes)";
                            // A strikeout with fewer than two outs also catches the runner off
                            // third. The runner's out is added now and the batter's at the end, so
                            // 1 out on entry ends at 3, and ShouldBeOuts gets two increments.
                            if ( g.Outs < 2 ) {//Double Play - Caught off 3rd
                                g.keepScore.AtBat = "DP K 2-5";
                                g.Outs++;
                                g.ShouldBeOuts++;
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.BatterResult = "Strike and DP; Strikeout and Runner caught off 3rd 2-5 (batter had two strikes)";
                                g.FieldingAssistPutoutError( g, "x;1-2;2-5" );
                            }
                        } else { //Runner caught off 3rd
                            // Without a third strike only the runner is out, through the deferred
                            // flag. BatterHadResult false keeps the same batter, who keeps the
                            // strike just added.
                            outNotRecorded = true;
                            g.ShouldBeOuts++;
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            if ( g.Outs < 2 ) {//batter gets another offering
                                g.BatterResult = "Runner caught off 3rd 2-5 (strike)";
                            } else {
                                g.BatterResult = "Runner caught off 3rd 2-5";
                            }
                            g.FieldingAssistPutoutError( g, "x;1-2;2-5" );
                            g.BatterHadResult = false;
                        }
                    }
                    break;
                // The runner scores on every path. A fourth ball is a walk: BallCount resets, 6 is
                // returned and the batter takes first. Any earlier ball is a wild pitch:
                // WildPitches rises and BatterHadResult false keeps the batter up with the new
                // ball on the count.
                case 44://Ball, Ball 4, or Wild Pitch
                    g.BallCount++;
                    // Example: three balls on entry make BallCount 4 and the walk path runs. Two
                    // balls make 3, and only the run scores.
                    if ( g.BallCount >= 4 ) {//WALK
                        g.keepScore.AtBat = "BB";
                        g.BallCount = 0;
                        g.PlayerCard.Walks++;
                        g.PitcherCard.BattersWalked++;
                        result = 6;//BB                
                        //run scores                
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        g.PlayerOn1st.BatterReachesBase( g, false );
                        g.BatterResult = "Wild Pitch and WALK (ball 4 to batter); runner on 3rd scores; batter to 1st";
                        g.BatterHadResult = true;
                    } else {
                        g.KeepScoreRun( g.KSList, g.PlayerOn3rd.Batter.PlayerID );
                        g.Runs++;
                        g.PlayerOn3rd.Batter.Runs++;
                        g.PlayerOn3rd.PitcherAllowsRun( g, 3 );
                        if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false ) {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        } else if ( g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false ) {
                            EarnedRunChanged earnedChange = new EarnedRunChanged( g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3 );
                            g.ERChangedList.Add( earnedChange );
                        }
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        g.BatterResult = "Wild Pitch - runner on 3rd scores; ball to the batter";
                        g.PitcherCard.WildPitches++;
                        g.BatterHadResult = false;
                    }
                    break;
                // An unlisted code changes no counts and records no out. It sets an error message
                // and BatterHadResult false, and iResult is returned as received.
                default:
                    g.BatterResult = "Error: On 3rd";
                    g.BatterHadResult = false;
                    break;
            }

            // The one deferred out from the branches above: the batter's, or the runner's on
            // fielder's choices and caught-off-third plays. Double plays added their extra out
            // inside the branch.
            if ( outNotRecorded == true ) {
                g.Outs++;
            }

            // InningsPitched receives the game with its updated outs and the count captured on
            // entry, after every branch has finished changing g.Outs.
            g.InningsPitched( g, pOuts );
            // Returns iResult unless a branch rewrote it.
            return result;
        }
    }//end BasesThree class
}
