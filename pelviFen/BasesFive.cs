using System;
using System.Windows.Forms;

namespace pelviFen
{
    /// <summary>
    /// Static resolver for plate-appearance results when runners are on first and third; it holds
    /// no state and mutates only the BaseballGame it is given.
    /// </summary>
    class BasesFive
    {
        /// <summary>
        /// This method takes the result from a dice roll on the second result table and the third result table
        /// and determines the actual baseball game result on a 1st and 3rd base situation.  This method will set all of the
        /// keep score fields and the game fields that are needed for updating the various tables needed to keep track
        /// of the game.  This method will return an int to the calling form that enables the calling form to display the correct
        /// picture of the field and the baserunners if the batter reaches base safely.
        /// </summary>
        /// <param name="iResult"></param>
        /// <param name="iResult2"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public static int OnFirstAndThirdResult(int iResult, int iResult2, BaseballGame g)
        {
            // Set by every branch that retires someone; Outs is incremented once at the very end,
            // so every "Outs == 2" test inside the switch still sees the outs from before this
            // play.
            Boolean b_AddOut = false;
            // The return value defaults to iResult and is overridden only where the calling form
            // needs a different picture: 4 single display, 5 case 8 single, 6 walk on ball four,
            // 13 strikeout, 20 and 40 the error and sacrifice displays.
            int i_ReturnVal = iResult;//since we are not using a jump with this method, we set the return value equal to the iResult value

            // Outs is captured before any change so InningsPitched at the end can compare the outs
            // at the start of this play with the outs after it.
            int pOuts = g.Outs;

            switch (iResult)
            {
                case 1:
                    /////////IF RESULT IS HOMERUN, THREE RUNS SCORE/////////

                    //credit the 3rd base runner with 1 RBI
                    g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                    //credit the 1st base runner with 1 RBI
                    g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);
                    //set 3 RBIs for the batter
                    g.keepScore.RBI = 3;
                    //the batter scores
                    g.keepScore.RunScored = 1;
                    //set hit type for the batter - will get picked up by ofKeepers
                    g.keepScore.HitType = 4;
                    //add the abbreviation for the batter's hit - "***" meaning the batter, a run scored, and a HR
                    g.keepScore.AtBat = "***HR✓";
                    //increment the runner on thirds's runs
                    g.Runs += 1;
                    //increment the runner on third's runs
                    g.PlayerOn3rd.Batter.Runs += 1;
                    //update the aggregate stats
                    g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                    // ShouldBeOuts counts the outs the inning would have with errorless play; a
                    // run is earned only while that count is at most 2 and the runner did not
                    // reach on an error.
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                    {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    }
                    //increment the runner on first's runs
                    g.Runs += 1;
                    //increment the 1st base runner's runs
                    g.PlayerOn1st.Batter.Runs += 1;
                    //update the aggregate stats
                    g.PlayerOn1st.PitcherAllowsRun(g, 1);//1 for the 1st base runner
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                    {
                        g.PlayerOn1st.Pitcher.EarnedRunsAllowed += 1;
                    }
                    //increment the batter's runs
                    g.Runs += 1;
                    //update the aggregate stats
                    g.PitcherCard.RunsAllowed += 1;
                    // Called after RunsAllowed is bumped and before the earned-run check, so the
                    // pitcher of record is worked out with this run already counted.
                    g.CheckPitcherOfRecord(g);
                    // The batter's own run goes on the current pitcher's card, unlike the runners'
                    // runs, which go to the pitcher stored with each runner.
                    if (g.ShouldBeOuts <= 2)
                    {
                        g.PitcherCard.EarnedRunsAllowed += 1;
                    }
                    //move the runners
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    g.PlayerOn1st.SetBatterOnBaseToNull();
                    //prepare the print string and the keep score string
                    g.BatterResult = "HOMERUN (3 runs score)";

                    //aggregate stats
                    g.PlayerCard.AtBats += 1;
                    g.PlayerCard.Hits += 1;
                    g.PlayerCard.RBI += 3;
                    g.PlayerCard.Runs += 1;
                    g.PlayerCard.Homeruns += 1;
                    g.PitcherCard.HRAllowed += 1;
                    g.PitcherCard.HitsAllowed += 1;
                    break;
                case 2:
                    //////////BATTER HAS HIT A TRIPLE - RUNNERS ADVANCE 2 BASES/////////
                    //take care of the runner on the 3rd base
                    g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                    //increment the runner on thirds's runs
                    g.Runs += 1;
                    //increment the third base runner's runs
                    g.PlayerOn3rd.Batter.Runs += 1;
                    //update the aggregate stats
                    g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                    {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    }
                    // CheckGameOver is tested only after the runner from third has scored, so a
                    // walk-off is found by that one run alone and the runner from first never
                    // scores.
                    if (g.CheckGameOver(g))//check to see if the game is actually over
                    {
                        //credit the 1st base runner with 1 RBI
                        g.keepScore.RBI = 1;
                        //and set hit type for later - will get picked up by ofKeepers
                        g.keepScore.HitType = 1;
                        //add the abbreviation for the 1st base runner
                        g.keepScore.AtBat = "*1B";
                        //advance the 1st base runner to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //remove the 3rd base runner
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        //move the 1st base batter to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, false, false);
                        //prepare the print string and the keep score string
                        g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                        //this value triggers code on the calling form for moving the runners
                        i_ReturnVal = 4;

                        //aggregate stats
                        g.PlayerCard.AtBats += 1;
                        g.PlayerCard.Hits += 1;
                        g.PlayerCard.RBI += 1;
                        g.PlayerCard.Singles += 1;
                        g.PitcherCard.HitsAllowed += 1;
                    }
                    else//else, the game continues because we are not in the bottom of the final frame
                    {
                        //take care of the runner on the 1st base
                        //set 2 RBIs for the batter
                        g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);
                        // RBI is overwritten rather than added to, because the keep-score entry
                        // describes this one plate appearance.
                        g.keepScore.RBI = 2;
                        //set hit type for later - will get picked up by ofKeepers
                        g.keepScore.HitType = 3;
                        //add the abbreviation for the 1st base runner
                        g.keepScore.AtBat = "**3B";

                        //increment the runner on 1st's runs
                        g.Runs += 1;
                        //increment the 1st base runner's runs
                        g.PlayerOn1st.Batter.Runs += 1;
                        //update the aggregate stats
                        g.PlayerOn1st.PitcherAllowsRun(g, 1);//1 for the 1st base runner
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                        {
                            g.PlayerOn1st.Pitcher.EarnedRunsAllowed += 1;
                        }

                        //remove the 1st base runner
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        //move the batter to 3rd base
                        g.PlayerOn3rd.BatterReachesBase(g, false, false);
                        //prepare the print string and the keep score string
                        g.BatterResult = "TRIPLE (2 runs score); batter to 3rd";

                        //aggregate stats
                        g.PlayerCard.AtBats += 1;
                        g.PlayerCard.Hits += 1;
                        g.PlayerCard.RBI += 2;
                        g.PlayerCard.Triples += 1;
                        g.PitcherCard.HitsAllowed += 1;
                    }
                    break;
                case 3:
                    /////////BATTER HAS HIT A DOUBLE - RUNNERS ADVANCE 2 BASES/////////

                    //take care of the runner on the 3rd base
                    g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                    //increment the runner on thirds's runs
                    g.Runs += 1;
                    // One RBI is credited up front for the run from third; the rest of this case
                    // adds only the second RBI where the runner from first scores.
                    g.PlayerCard.RBI += 1;
                    //increment the third base runner's runs
                    g.PlayerOn3rd.Batter.Runs += 1;
                    //update the aggregate stats
                    g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                    {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    }
                    if (g.CheckGameOver(g))//check to see if the game is actually over
                    {
                        //credit the 1st base runner with 1 RBI
                        g.keepScore.RBI = 1;
                        //and set hit type for later - will get picked up by ofKeepers
                        g.keepScore.HitType = 1;
                        //add the abbreviation for the 1st base runner
                        g.keepScore.AtBat = "*1B";
                        //remove the 3rd base runner
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        //advance the 1st base runner to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //move the 1st base batter to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, false, false);
                        //prepare the print string and the keep score string
                        g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                        //this value triggers code on the calling form for moving the runners
                        i_ReturnVal = 4;
                        // On the walk-off path the double is recorded as a single; the shared
                        // block after the if/else then adds the at bat, the hit and the hit
                        // allowed.
                        g.PlayerCard.Singles += 1;
                    }
                    else//else, the game continues because we are not in the bottom of the final frame
                    {
                        //if the 1st base runner has an OBC double rating, he only advances to 3rd base
                        if (g.OBC1RunnerOn1st && g.OBC11Double)
                        {
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 2;
                            g.keepScore.AtBat = "*2B";

                            //move the 1st base runner to 3rd base
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                            //remove the 1st base runner
                            g.PlayerOn1st.SetBatterOnBaseToNull();
                            //move the batter to 2nd base
                            g.PlayerOn2nd.BatterReachesBase(g, false, false);
                            //prepare the print string and the keep score string
                            g.BatterResult = "DOUBLE (OBC 1 run scores); runner on 1st to 3rd; batter to 2nd";
                        }
                        else//the 1st base runner has a possiblity of scoring
                        {
                            //set 2 RBIs for the batter
                            g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);
                            g.keepScore.RBI = 2;
                            //set hit type for later - will get picked up by ofKeepers
                            g.keepScore.HitType = 2;
                            //add the abbreviation for the 1st base runner
                            g.keepScore.AtBat = "**2B";
                            //increment the runner on 1st's runs
                            g.Runs += 1;
                            //increment the 1st base runner's runs
                            g.PlayerOn1st.Batter.Runs += 1;
                            //update the aggregate stats
                            g.PlayerOn1st.PitcherAllowsRun(g, 1);//1 for the 1st base runner
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                            {
                                g.PlayerOn1st.Pitcher.EarnedRunsAllowed += 1;
                            }

                            //remove the 3rd base runner
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            //remove the 1st base runner
                            g.PlayerOn1st.SetBatterOnBaseToNull();
                            //move the batter to 2nd base
                            g.PlayerOn2nd.BatterReachesBase(g, false, false);
                            //prepare the print string and the keep score string
                            g.BatterResult = "DOUBLE (2 runs score); batter to 2nd";
                            // Second RBI for the runner from first; the first was credited at the
                            // top of case 3.
                            g.PlayerCard.RBI += 1;
                        }
                        // Doubles is bumped only when the game goes on, since a walk-off is
                        // recorded as a single.
                        g.PlayerCard.Doubles += 1;
                    }
                    //aggregate stats
                    g.PlayerCard.AtBats += 1;
                    g.PlayerCard.Hits += 1;
                    g.PitcherCard.HitsAllowed += 1;
                    break;
                case 4:
                    ////////A SINGLE RESULT, NO ERROR////////
                    ////////RUNNER FROM 3RD BASE SCORES////////
                    ////////RUNNER ON FIRST MAY ATTEMPT TO ADVANCE/////////

                    //give one run to the 3rd base runner
                    //credit the 3rd base runner with 1 RBI
                    g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                    //and set values for later - will get picked up by ofKeepers
                    g.keepScore.RBI = 1;
                    g.keepScore.HitType = 1;
                    //add the abbreviation for the 3rd base runner
                    g.keepScore.AtBat = "*1B";
                    //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                    g.Runs += 1;
                    //increment the runs the runner on 3rd will add to the perGameBall keeper
                    g.PlayerOn3rd.Batter.Runs += 1;
                    //update the player's card and the pitcher's card of Strategy Baseball
                    g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner

                    // The runner on third gets the earned run only if he neither reached nor
                    // advanced on an error; if he only advanced on one, an EarnedRunChanged entry
                    // is queued for the pitcher who put him on base.
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                    {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    }
                    else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                    {
                        // The last argument is the base number of the runner whose earned-run
                        // status is being adjusted; here it is 3.
                        EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                        g.ERChangedList.Add(earnedChange);
                    }
                    //take the 3rd base runner off 3rd base
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    //is there a runner on 1st base only, and is that runner an auto advance runner?
                    //OR the batter is the runner on first and the batter is an auto advance batter
                    if ((
                            ((iResult2 == 4 || iResult2 == 5) && (g.OBC1RunnerOn1st && g.OBC11Single))
                            ||
                            (iResult2 == 1 && g.PlayerOn1st.Batter.Speed == 1 && g.OBC1RunnerOn1st && g.OBC11Single))
                        )
                    {
                        //move the runner on 1st base up to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //move the runner up from home to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        if (g.CheckGameOver(g))
                        {
                            //prepare the print string and the keep score string
                            g.BatterResult = "SINGLE (OBC 1 run scores); Walk Off Hit; Game Over";
                        }
                        else
                        {
                            //prepare the print string and the keep score string
                            g.BatterResult = "SINGLE (OBC 1 run scores); runner on 3rd scores; runner on 1st to 2nd; batter to 1st";
                        }
                    }
                    else//they have a chance to keep the 2 other runners from moving or to advance up a base
                    {
                        // The walk-off is checked before any throw is played out, so the runner
                        // from first just goes to second.
                        if (g.CheckGameOver(g))
                        {
                            //move the runner on 1st base up to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //move the runner up from home to 1st base
                            g.PlayerOn1st.BatterReachesBase(g, false, false);
                            //prepare the print string and the keep score string
                            g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                        }
                        //is the out at third the 8-5 or 9-5 throw?
                        else if ((iResult2 == 5 || iResult2 == 4))//runner attempted to advance on a throw from the outfield
                        {
                            if (iResult2 == 4)
                            {
                                //prepare one 8-5 out
                                g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 8-5");
                                //increment the out
                                b_AddOut = true;
                                // With two outs this out ends the inning, so ShouldBeOuts is left
                                // alone.
                                if (g.Outs < 2)
                                {
                                    g.ShouldBeOuts += 1;
                                }
                            }
                            else
                            {
                                //prepare one 9-5 out
                                g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 9-5");
                                //increment the out
                                b_AddOut = true;
                                if (g.Outs < 2)
                                {
                                    g.ShouldBeOuts += 1;
                                }
                            }

                            //take the 1st base runner off 1st base
                            g.PlayerOn1st.SetBatterOnBaseToNull();
                            //move the runner up from home to 2nd base
                            g.PlayerOn2nd.BatterReachesBase(g, false, false);

                            // With two outs the throw to third ends the inning, so the message
                            // drops the batter's move to second, though the batter is still placed
                            // on second a few lines above.
                            if (iResult2 == 4)
                            {
                                //prepare the print string and the keep score string
                                if (g.Outs == 2)
                                {
                                    g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st out at 3rd 8-5;";
                                }
                                else
                                {
                                    g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st out at 3rd 8-5; batter to 2nd on throw";
                                }
                                //prepare the series to match the 8-5 keep score entry
                                g.FieldingAssistPutoutError(g, "x;1-8;2-5");
                            }
                            else
                            {
                                //prepare the print string and the keep score string
                                if (g.Outs == 2)
                                {
                                    g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st out at 3rd 9-5;";
                                }
                                else
                                {
                                    g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st out at 3rd 9-5; batter to 2nd on throw";
                                }
                                //prepare the series to match the 9-5 keep score entry
                                g.FieldingAssistPutoutError(g, "x;1-9;2-5");
                            }
                        }
                        else //the outfielder either has a weak arm or has a fast runner
                        {
                            //move the runner on 1st base up to 3rd base if the runner is a steal
                            if (g.PlayerOn1st.Batter.Speed == 1)
                            {
                                //move the runner on 1st base up to 3rd base
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st to 3rd; batter to 1st";

                            }
                            else//else move the runner on 1st base up to 2nd base
                            {
                                //move the runner on 1st base up to 2nd base
                                g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st to 2nd; batter to 1st";
                            }
                            //move the runner up from home to 1st base
                            g.PlayerOn1st.BatterReachesBase(g, false, false);
                        }
                    }
                    //aggregate stats
                    g.PlayerCard.AtBats += 1;
                    g.PlayerCard.Hits += 1;
                    g.PlayerCard.RBI += 1;
                    g.PlayerCard.Singles += 1;
                    g.PitcherCard.HitsAllowed += 1;
                    break;
                case 5:
                    ////////A SINGLE RESULT////////
                    ////////RUNNER FROM 3RD BASE SCORES////////
                    ////////RUNNER ON FIRST MAY ATTEMPT TO ADVANCE/////////

                    //is there a runner on 1st base only, and is that runner an auto advance runner?
                    //OR the batter is the runner on first and the batter is an auto advance batter
                    if (
                        (iResult2 == 1 && g.OBC1RunnerOn1st && g.OBC11Single) ||
                        (iResult2 == 0 && g.Outs == 2 && g.OBC1RunnerOn1st && g.OBC11Single) //OBC rule with 2 outs in the inning
                        )
                    {
                        //give one run to the 3rd base runner
                        //credit the 3rd base runner with 1 RBI
                        g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                        //and set values for later - will get picked up by ofKeepers
                        g.keepScore.RBI = 1;
                        g.keepScore.HitType = 1;
                        //add the abbreviation for the 3rd base runner
                        g.keepScore.AtBat = "*1B";
                        //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                        g.Runs += 1;
                        //increment the runs the runner on 3rd will add to the perGameBall keeper
                        g.PlayerOn3rd.Batter.Runs += 1;
                        //update the player's card and the pitcher's card of Strategy Baseball
                        g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                        {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                            g.ERChangedList.Add(earnedChange);
                        }
                        //take the 3rd base runner off 3rd base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        //move the runner on 1st base up to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //move the runner up from home to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        if (g.CheckGameOver(g))
                        {
                            //prepare the print string and the keep score string
                            g.BatterResult = "SINGLE (OBC 1 run scores); Walk Off Hit; Game Over";
                        }
                        else//else, the inning continues
                        {
                            //prepare the print string and the keep score string
                            g.BatterResult = "SINGLE (OBC 1 run scores); runner on 3rd scores; runner on 1st to 2nd; batter to 1st";
                        }

                        //aggregate stats
                        g.PlayerCard.AtBats += 1;
                        g.PlayerCard.Hits += 1;
                        g.PlayerCard.RBI += 1;
                        g.PlayerCard.Singles += 1;
                        g.PitcherCard.HitsAllowed += 1;
                    }
                    else
                    {
                        //SEPARATE OUT THE NP3 BLACK ERRORS SO WE CAN CHECK FOR THE FINAL GAME SCENARIO
                        if (g.NP3BlackError == true && (iResult2 == 0 || iResult2 == 2))
                        {
                            //give one run to the 3rd base runner
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);

                            g.keepScore.AtBat = "E-9";

                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner

                            // Walk-off on the error: only the run from third is needed, so the
                            // runner from first stops at second.
                            if (g.CheckGameOver(g))
                            {
                                //check for a sac fly here and update the batter result
                                int i = new Random().Next(101);

                                if (i > 74)//normal out e9, not a sac fly
                                {
                                    //prepare the print string and the keep score string
                                    g.BatterResult = "E-9 (1 run scores); Walk Off; Game Over";

                                    //prepare the print string, rbi is still 0
                                    g.PlayerCard.AtBats += 1;

                                    i_ReturnVal = 20;
                                }
                                else if (g.Outs == 2)
                                {
                                    //prepare the print string and the keep score string
                                    g.BatterResult = "E-9 (1 run scores); Walk Off; Game Over";

                                    //prepare the print string, rbi is still 0
                                    g.PlayerCard.AtBats += 1;

                                    i_ReturnVal = 20;
                                }
                                else//this is the sac fly
                                {
                                    //and set values for later - will get picked up by ofKeepers
                                    g.keepScore.RBI = 1;
                                    g.keepScore.AtBat = "*E-9(SF)";

                                    //and update the pitcher's card
                                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                                    {
                                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                    }

                                    //batter gets an rbi, and is credited for a sacrifice fly
                                    g.PlayerCard.RBI += 1;
                                    g.PlayerCard.SAF += 1;
                                    // Return value 40 tells the calling form the runner on third
                                    // scored on a sacrifice.
                                    i_ReturnVal = 40;//special value for sacrifices to indicate the runner on 3rd scores

                                    //prepare the print string and the keep score string
                                    g.BatterResult = "E-9 (1 run scores; Walk Off; credit batter with SAF); runner on 3rd scores";
                                }
                                //move the runner on 1st base up to 2nd base
                                g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                //take the 3rd base runner off 3rd base
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                //move the runner up from home to 1st base
                                g.PlayerOn1st.BatterReachesBase(g, true, false);

                                //prepare to add to the E9
                                g.FieldingAssistPutoutError(g, "x;3-9");//the runner scores from 3rd

                                // TeamError charges the error to the fielding team; it is called
                                // once for each error play.
                                g.TeamError();
                            }

                            else//else game is not over, continue the inning
                            {
                                // The error would have been an out, so ShouldBeOuts goes up before
                                // the earned-run checks and those runs can become unearned.
                                g.ShouldBeOuts += 1;

                                //now check for the sac fly here
                                int i = new Random().Next(101);

                                if (i > 74)//normal out e9, not a sac fly
                                {
                                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                                    {
                                        EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                        g.ERChangedList.Add(earnedChange);
                                    }

                                    //prepare the print string and the keep score string
                                    g.BatterResult = "E-9 (2 runs score); runner on 3rd scores; runner on 1st scores; batter to 2nd";

                                    //prepare the print string, rbi is still 0
                                    g.PlayerCard.AtBats += 1;

                                    i_ReturnVal = 20;
                                }
                                else if (g.Outs == 2)
                                {
                                    //prepare the print string and the keep score string
                                    g.BatterResult = "E-9 (2 runs score); runner on 3rd scores; runner on 1st scores; batter to 2nd";

                                    //prepare the print string, rbi is still 0
                                    g.PlayerCard.AtBats += 1;

                                    i_ReturnVal = 20;
                                }
                                else//this is the sac fly
                                {
                                    //and set values for later - will get picked up by ofKeepers
                                    g.keepScore.RBI = 1;
                                    g.keepScore.AtBat = "*E-9(SF)";

                                    //and update the pitcher's card
                                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                                    {
                                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                    }
                                    else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                                    {
                                        // Base 2 is passed here where other branches pass 3; it
                                        // matches the runner's earned-run adjustment to the
                                        // sacrifice.
                                        EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                        g.ERChangedList.Add(earnedChange);
                                    }

                                    //batter gets an rbi, and is credited for a sacrifice fly
                                    g.PlayerCard.RBI += 1;
                                    g.PlayerCard.SAF += 1;
                                    i_ReturnVal = 40;//special value for sacrifices to indicate the runner on 3rd scores

                                    //prepare the print string and the keep score string
                                    g.BatterResult = "E-9 (2 runs score; credit batter with SAF); runner on 3rd scores; runner on 1st scores; batter to 2nd";
                                }

                                //add one run to the runnner on first
                                g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);

                                //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                                g.Runs += 1;
                                //increment the runs the runner on 1st will add to the perGameBall keeper
                                g.PlayerOn1st.Batter.Runs += 1;

                                //and update the pitcher's card
                                g.PlayerOn1st.PitcherAllowsRun(g, 1);//1 for the first base runner
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                                {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn1st.Pitcher.PlayerID, g.ShouldBeOuts, 1);
                                    g.ERChangedList.Add(earnedChange);
                                }

                                // Both runners come off after both runs are credited, because the
                                // scoring lookups use PlayerOn3rd and PlayerOn1st.
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                //move the runner up from home to 2nd base
                                g.PlayerOn2nd.BatterReachesBase(g, true, false);

                                //prepare the series to match the E9 keep score entry
                                g.FieldingAssistPutoutError(g, "x;3-9");//the runner scores from 3rd

                                g.TeamError();
                            }
                        }
                        else//this is a normal single result
                        {
                            //give one run to the 3rd base runner
                            //credit the 3rd base runner with 1 RBI
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            //and set values for later - will get picked up by ofKeepers
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 1;
                            //add the abbreviation for the 3rd base runner
                            g.keepScore.AtBat = "*1B";
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the full stats for the pitcher
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            // The walk-off is checked only after the run from third has scored;
                            // the last argument true on BatterReachesBase here differs from the
                            // usual false.
                            if (g.CheckGameOver(g))
                            {
                                //move the runner on 1st base up to 2nd base
                                g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                //move the runner up from home to 1st base
                                g.PlayerOn1st.BatterReachesBase(g, false, true);
                                //prepare the print string and the keep score string
                                g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                            }
                            else if (iResult2 == 1)//we can advance the 1st base runner on a hit
                            {
                                //is the runner on first a steal runner?
                                if (g.PlayerOn1st.Batter.Speed == 1)
                                {
                                    //move the runner on 1st base up to 3rd base
                                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                    //move the runner up from home to 2nd base
                                    g.PlayerOn2nd.BatterReachesBase(g, false, false);
                                    //take the first base runner off 1st base
                                    g.PlayerOn1st.SetBatterOnBaseToNull();
                                    //prepare the print string and the keep score string
                                    g.BatterResult = ("SINGLE; runner on 3rd scores; runner on 1st to third; batter to 2nd on throw");
                                }
                                else//we can throw the runner out
                                {
                                    //prepare the print string and keep score string for an out
                                    g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 9-5");
                                    //increment the out
                                    b_AddOut = true;
                                    // The out counts toward ShouldBeOuts only before two outs and
                                    // only if the runner did not reach on error.
                                    if (g.Outs < 2 && g.PlayerOn1st.ReachedOnError == false)
                                    {
                                        g.ShouldBeOuts += 1;
                                    }
                                    // With two outs the throw ends the inning, so runners are not
                                    // moved; the runner on first stays in the base object until
                                    // the inning is cleared elsewhere.
                                    if (g.Outs == 2)
                                    {
                                        //string for keeping score
                                        g.BatterResult = ("SINGLE; runner on 3rd scores; runner on 1st out at 3rd 9-5");
                                    }
                                    else//move all the runners
                                    {
                                        //take the 1st base runner off 1st base
                                        g.PlayerOn1st.SetBatterOnBaseToNull();
                                        //move the runner up from home to 2nd base
                                        g.PlayerOn2nd.BatterReachesBase(g, false, false);
                                        //prepare the print string and the keep score string
                                        g.BatterResult = ("SINGLE; runner on 3rd scores; runner on 1st out at 3rd 9-5; batter to 2nd on throw");
                                    }

                                    // The 1-9 and 2-5 series are needed so the outfield assist and
                                    // the third-base putout are both saved.
                                    g.FieldingAssistPutoutError(g, "x;1-9;2-5");//the 1 to 9 and to 5 is needed because of the put out saves
                                }
                            }
                            else if (g.Outs == 2)
                            {
                                // With two outs only rolls 0 and 2 are handled; any other roll
                                // moves no runner from first and records no message.
                                if (iResult2 == 0)
                                {
                                    g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 9-5");
                                    //increment the out
                                    b_AddOut = true;
                                    // Already under Outs == 2, so this test is never true and
                                    // ShouldBeOuts is not bumped on this path.
                                    if (g.Outs < 2)
                                    {
                                        g.ShouldBeOuts += 1;
                                    }
                                    //pass the batter results
                                    g.BatterResult = "SINGLE (1 run scores); runner on 1st out at 3rd 9-5;";

                                    g.FieldingAssistPutoutError(g, "x;1-9;2-5");
                                }
                                else if (iResult2 == 2)
                                {
                                    //move the runner on 1st base up to 3rd base
                                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                    //move the runner up from home to 1st base
                                    g.PlayerOn1st.BatterReachesBase(g, false, false);

                                    g.BatterResult = "SINGLE (1 run scores); runner on 1st to 3rd; batter to 1st";
                                }
                            }
                            else
                            {
                                //this is an E9, we advance the runner and the batter, set the KS accordingly
                                g.KeepScoreRun(g.KSList, g.PlayerOn1st.Batter.PlayerID);
                                g.keepScore.AtBat = "*1B E-9";

                                //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                                g.Runs += 1;
                                //increment the runs the runner on 1st will add to the perGameBall keeper
                                g.PlayerOn1st.Batter.Runs += 1;
                                g.PlayerOn1st.PitcherAllowsRun(g, 1);//1 for the 1st base runner
                                //update the pitcher's card
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn1st.ReachedOnError == false)
                                {
                                    // The run from first is unearned because of the error, so it
                                    // is queued as an EarnedRunChanged entry rather than charged
                                    // directly.
                                    EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn1st.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                    g.ERChangedList.Add(earnedChange);
                                }

                                //take the 1st base runner off 1st base
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                //move the runner up from home to 2nd base
                                g.PlayerOn2nd.BatterReachesBase(g, false, true);
                                //set the flag to indicate the runner advanced on error
                                g.PlayerOn2nd.AdvancedOnError = true;
                                //prepare the print string and the keep score string
                                g.BatterResult = ("SINGLE and E-9 (2 runs score); batter to 2nd;");

                                //prepare the series to match the E9 keep score entry
                                g.FieldingAssistPutoutError(g, "x;3-9");//the runner scores from 3rd

                                g.TeamError();
                            }
                        }

                        //the NP3 black error results do not count toward the batter's hitting stats
                        if (!(g.NP3BlackError == true && (iResult2 == 0 || iResult2 == 2)))
                        {
                            //aggregate stats
                            g.PlayerCard.AtBats += 1;
                            g.PlayerCard.Hits += 1;
                            g.PlayerCard.RBI += 1;
                            g.PlayerCard.Singles += 1;
                            g.PitcherCard.HitsAllowed += 1;
                        }
                    }
                    break;
                case 6:
                    //BATTER HAS WALKED
                    //THE RUNNER ON FIRST IS FORCED TO SECOND, THE RUNNER ON THIRD HOLDS

                    if (g.IntentionalWalk)
                    {
                        g.keepScore.AtBat = "iBB";
                        //move the runner from 1st up to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //move the batter to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        /////RESULT HAS BEEN SET, NOW FURTHER ASSIGN VARIABLES/////
                        g.PlayerCard.Walks += 1;
                        g.PitcherCard.BattersWalked += 1;
                        g.PlayerCard.IBB += 1;
                        g.PitcherCard.IntentionalWalks += 1;

                        //prepare the print string and the keep score string
                        g.BatterResult = "WALK (Intentional); runner on 1st to 2nd; batter to 1st (bases loaded)";
                    }
                    //if the pitcher has a Wild control, automatically add 2 balls to the current pitch count
                    else if (g.PitcherCard.ControlRating == -2 || g.PitcherCard.ControlRating == -3)//we have a Wild Pitcher
                    {
                        //add two balls to the ball count
                        g.BallCount += 2;
                        // Two added balls reach four only if the count was already at least 2.
                        if (g.BallCount >= 4)//auto walk the batter
                        {
                            g.keepScore.AtBat = "BB";
                            //move the runner from 1st up to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //move the batter to 1st base
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            //prepare the print string and the keep score string
                            g.BatterResult = "WALK; runner on 1st to 2nd; batter to 1st (bases loaded)";

                            //reset the NP3 kept ball count to 0
                            g.BallCount = 0;

                            /////RESULT HAS BEEN SET, NOW FURTHER ASSIGN VARIABLES/////
                            g.PlayerCard.Walks += 1;
                            g.PitcherCard.BattersWalked += 1;

                            // BatterHadResult is set false when the count is still live, so the
                            // same batter stays at the plate.
                            g.BatterHadResult = true;
                        }
                        else
                        {
                            //NP3 adds 2 balls to the count for a wild pitcher
                            g.BatterHadResult = false;
                            g.BatterResult = (string.Format("{0} balls on the current batter", g.BallCount));
                            // Return 40 here tells the form to redraw the ball count, not a
                            // scoring play.
                            i_ReturnVal = 40;//we need to take care of the BallCount behavior
                        }
                    }
                    else//standard Walk with no balls added for wildness
                    {
                        g.keepScore.AtBat = "BB";
                        //move the runner from 1st up to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //move the batter to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        //prepare the print string and the keep score string
                        g.BatterResult = "WALK; runner on 1st to 2nd; batter to 1st (bases loaded)";

                        /////RESULT HAS BEEN SET, NOW FURTHER ASSIGN VARIABLES/////
                        g.PlayerCard.Walks += 1;
                        g.PitcherCard.BattersWalked += 1;
                    }
                    break;
                case 7:
                    //BATTER HAS BEEN HIT BY A PITCH
                    //RUNNER ON FIRST IS FORCED TO SECOND
                    g.keepScore.AtBat = "HBP";
                    //move the runner from 1st up to 2nd base
                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                    //move the batter to 1st
                    g.PlayerOn1st.BatterReachesBase(g, false, false);

                    //prepare the print string and the keep score string
                    g.BatterResult = "HBP; batter to 1st (bases loaded)";

                    //update the two cards
                    g.PlayerCard.HBP += 1;
                    g.PitcherCard.BattersHit += 1;

                    //ADD THE NP3 STATS FOR THE FIELDER
                    BaseballGame.NP3HBPTracking(g);

                    break;
                case 8:
                    ////////A SINGLE RESULT////////
                    ////////RUNNER FROM 3RD BASE SCORES////////
                    ////////RUNNER ON FIRST MAY ATTEMPT TO GO TO THIRD, DEPENDING ON SPEED AND THE OUTFIELDER'S ARM////////

                    //credit the 3rd base runner with 1 RBI
                    g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                    //and set values for later - will get picked up by ofKeepers
                    g.keepScore.RBI = 1;
                    g.keepScore.HitType = 1;
                    g.keepScore.AtBat = "*1B";
                    //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                    g.Runs += 1;
                    //increment the runs the runner on 3rd will add to the perGameBall keeper
                    g.PlayerOn3rd.Batter.Runs += 1;
                    //update the player's card and the pitcher's card of Strategy Baseball
                    g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                    {
                        g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                    }
                    else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                    {
                        EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                        g.ERChangedList.Add(earnedChange);
                    }

                    // Walk-off test after the run from third scores; the runner from first stops
                    // at second.
                    if (g.CheckGameOver(g))//check to see if the game is actually over
                    {
                        //advance the 1st base runner to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //remove the 3rd base runner
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        //move the batter to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, false, false);
                        //prepare the print string and the keep score string
                        g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
                        //this value triggers code on the calling form for moving the runners
                        i_ReturnVal = 4;

                        //aggregate stats
                        g.PlayerCard.AtBats += 1;
                        g.PlayerCard.Hits += 1;
                        g.PlayerCard.RBI += 1;
                        g.PlayerCard.Singles += 1;
                        g.PitcherCard.HitsAllowed += 1;
                    }
                    else
                    {
                        //take the 3rd base runner off 3rd base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();

                        // An OBC single runner never tries for third, whatever the roll.
                        if (g.OBC1RunnerOn1st && g.OBC11Single)
                        {
                            //the OBC runner on 1st only goes to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.BatterReachesBase(g, false, false);
                            g.BatterResult = "SINGLE (OBC); runner on 3rd scores; runner on 1st to 2nd; batter to 1st";
                        }
                        else if (iResult2 == 0 || iResult2 == 1)//single to left or right
                        {
                            //does the outfielder fielding the ball have a strong arm?
                            bool b_StrongArm = false;
                            // The outfielders are those of the team in the field: the visitors'
                            // when the home team bats.
                            if (g.HomeTeamUp)
                            {
                                if (iResult2 == 0)
                                {
                                    // Arm rating 3 counts as a strong arm here; 7 and 9 are the
                                    // positions passed to the lookup.
                                    if (TeamClass.GetOutfielderArmRating(g.VisitLeftFielder, 7) == 3)
                                    {
                                        b_StrongArm = true;
                                    }
                                }
                                else if (iResult2 == 1 && TeamClass.GetOutfielderArmRating(g.VisitRightFielder, 9) == 3)
                                {
                                    b_StrongArm = true;
                                }
                            }
                            else if (iResult2 == 0)
                            {
                                if (TeamClass.GetOutfielderArmRating(g.HomeLeftFielder, 7) == 3)
                                {
                                    b_StrongArm = true;
                                }
                            }
                            else if (iResult2 == 1 && TeamClass.GetOutfielderArmRating(g.HomeRightFielder, 9) == 3)
                            {
                                b_StrongArm = true;
                            }

                            // A slow runner (speed -1) or a strong arm means the runner from first
                            // is out at third.
                            if (g.PlayerOn1st.Batter.Speed == -1 || b_StrongArm)//the runner on 1st is thrown out at 3rd
                            {
                                //increment the out
                                b_AddOut = true;
                                // The out is logged under the runner's id, so the batter is
                                // placed on first only after KeepScoreOutTryAdv.
                                if (g.Outs < 2 && g.PlayerOn1st.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }
                                if (iResult2 == 0)
                                {
                                    g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 7-5");
                                    g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st out at 3rd 7-5; batter to 1st";
                                    g.FieldingAssistPutoutError(g, "x;1-7;2-5");
                                }
                                else if (iResult2 == 1)
                                {
                                    g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 9-5");
                                    g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st out at 3rd 9-5; batter to 1st";
                                    g.FieldingAssistPutoutError(g, "x;1-9;2-5");
                                }
                                //move the batter to 1st base
                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                            }
                            else//the runner on 1st makes it to 3rd base
                            {
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                                g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st to 3rd; batter to 1st";
                            }
                        }
                        else if (iResult2 == 2)//single to center
                        {
                            // On a single to center only a fast runner with two outs goes to
                            // third.
                            if (g.PlayerOn1st.Batter.Speed == 1 && g.Outs == 2)
                            {
                                g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                                g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st to 3rd; batter to 1st";
                            }
                            else
                            {
                                g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                g.PlayerOn1st.BatterReachesBase(g, false, false);
                                g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st to 2nd; batter to 1st";
                            }
                        }
                        //aggregate stats
                        g.PlayerCard.AtBats += 1;
                        g.PlayerCard.Hits += 1;
                        g.PlayerCard.RBI += 1;
                        g.PlayerCard.Singles += 1;
                        g.PitcherCard.HitsAllowed += 1;
                        // Return 5 picks the case 8 display on the form.
                        i_ReturnVal = 5;
                    }
                    break;
                case 9:
                    //BATTER HAS HIT A SACRIFICE FLY TO LF
                    //BATTER GETS A RUN BATTED IN (SF)

                    //indicate an out to the calling method
                    b_AddOut = true;

                    g.ShouldBeOuts += 1;

                    //if this is the final out of the inning, the batter strikes out
                    if (g.Outs == 2)//this is the third out!!
                    {
                        g.keepScore.AtBat = "K";
                        //prepare the print string
                        g.BatterResult = "K";

                        //update the cards
                        g.PlayerCard.Strikeouts += 1;
                        g.PitcherCard.BattersStruckout += 1;
                        g.PlayerCard.AtBats += 1;
                        i_ReturnVal = 13;

                        g.FieldingAssistPutoutError(g, "x;2-2");
                    }
                    else if (g.OBC2RunnerOn3rd)//find out if there is an OBC on third base
                    {
                        g.keepScore.AtBat = "7";
                        //add to the pitchers card
                        g.PlayerCard.AtBats += 1;
                        //prepare the print string
                        g.BatterResult = "Fly out 7 (OBC); runners hold";

                        g.FieldingAssistPutoutError(g, "x;2-7");
                    }
                    else//the runner on 3rd advances
                    {
                        //give one run to the 3rd base runner
                        //credit the 3rd base runner with 1 RBI
                        g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                        g.keepScore.AtBat = "*SF 7";
                        //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                        g.Runs += 1;
                        //increment the runs the runner on 3rd will add to the perGameBall keeper
                        g.PlayerOn3rd.Batter.Runs += 1;
                        //update the player's card and the pitcher's card of Strategy Baseball
                        g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner

                        if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                        {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                            g.ERChangedList.Add(earnedChange);
                        }

                        //remove the runner on third base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        //prepare the print string
                        g.BatterResult = "SAF 7; runner on 3rd scores; runner on 1st holds";

                        g.FieldingAssistPutoutError(g, "x;2-7");

                        //and update the player's card
                        g.PlayerCard.RBI += 1;
                        g.PlayerCard.SAF += 1;
                        i_ReturnVal = 40;//special value for sacrifices to indicate the runner on 3rd scores
                    }
                    break;
                case 10:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A FOUL OUT 4///////////////////
                    //RUNNERS HOLD, BATTER OUT, NO ERROR
                    g.keepScore.AtBat = "4";
                    //indicate an out to the calling method
                    b_AddOut = true;

                    //increment should be outs
                    g.ShouldBeOuts += 1;

                    //if this is the third out
                    if (g.Outs == 2)//this is the third out!!
                    {
                        g.BatterResult = "Foul out 4";
                    }
                    else//the inning did not end, continue
                    {
                        g.BatterResult = "Foul out 4; runners hold";
                    }
                    g.FieldingAssistPutoutError(g, "x;2-4");
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;

                    break;
                case 11:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A GROUND BALL TO 1ST BASE
                    //RUNNER ON 1ST ALWAYS ADVANCES

                    g.ShouldBeOuts += 1;

                    // The runner from first goes to second before the two-out test, so it applies
                    // on both paths.
                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);

                    // With two outs the grounder to first becomes an E-3 that scores the runner
                    // from third and extends the inning.
                    if (g.Outs == 2)//this is the third out!!
                    {
                        //give one run to the 3rd base runner
                        //credit the 3rd base runner with 1 RBI
                        g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);

                        g.keepScore.AtBat = "E-3";
                        //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                        g.Runs += 1;
                        //increment the runs the runner on 3rd will add to the perGameBall keeper
                        g.PlayerOn3rd.Batter.Runs += 1;
                        //update the pitcher's card
                        g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                        //take the 3rd base runner off 3rd base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();
                        //set the flag
                        g.PlayerOn2nd.AdvancedOnError = true;
                        //move the runner up from home to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, true, false);

                        //prepare the print string and the keep score string
                        g.BatterResult = "E-3; runner on 3rd scores; runner on 1st to 2nd; batter to 1st";

                        //prepare the series to match the E3 keep score entry
                        g.FieldingAssistPutoutError(g, "x;3-3");//the runner scores from 3rd

                        g.TeamError();
                    }
                    else
                    {
                        g.keepScore.AtBat = "3-U";
                        //indicate the out of the batter
                        b_AddOut = true;

                        //take the 1st base runner off 1st base
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        //prepare the print string and the keep score strings
                        g.BatterResult = "Groundout 3-U; runner on 3rd holds; runner on 1st to 2nd";
                        g.FieldingAssistPutoutError(g, "x;2-3");
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 12:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A POP UP TO 1B/2B
                    //BATTER OUT, NO ERROR
                    //RUNNERS HOLD
                    //get the batter out
                    b_AddOut = true;
                    g.ShouldBeOuts += 1;

                    if (iResult2 == 0)
                    {
                        g.keepScore.AtBat = "4";
                        g.BatterResult = "Popout 4";

                        g.FieldingAssistPutoutError(g, "x;2-4");
                    }
                    else
                    {
                        g.keepScore.AtBat = "3";
                        g.BatterResult = "Popout 3";

                        g.FieldingAssistPutoutError(g, "x;2-3");
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 13:
                    g.keepScore.AtBat = "K";
                    b_AddOut = true;
                    g.ShouldBeOuts += 1;

                    g.BatterResult = "K";

                    //add to the pitchers card
                    g.PlayerCard.Strikeouts += 1;
                    g.PlayerCard.AtBats += 1;
                    g.PitcherCard.BattersStruckout += 1;

                    g.FieldingAssistPutoutError(g, "x;2-2");
                    break;
                case 14:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A DOUBLE PLAY GROUND BALL
                    //BATTER RUNNER ON 1ST OUT AT 2ND
                    //get the batter out
                    b_AddOut = true;
                    g.ShouldBeOuts += 1;

                    // With two outs only the force at second is needed to end the inning.
                    if (g.Outs == 2)
                    {
                        if (iResult2 == 2)
                        {
                            g.keepScore.AtBat = "FC 4-6";
                            //prepare the print string
                            g.BatterResult = "FC 4-6; runner on 1st out at 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-4;2-6");
                        }
                        else if (iResult2 == 1)
                        {
                            g.keepScore.AtBat = "FC 6-4";
                            //prepare the print string
                            g.BatterResult = "FC 6-4; runner on 1st out at 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                        }
                        else
                        {
                            g.keepScore.AtBat = "3-1";
                            //prepare the print string
                            g.BatterResult = "Groundout 3-1";

                            g.FieldingAssistPutoutError(g, "x;1-3;2-1");
                        }
                    }
                    //find out if the infield in is in place
                    else if (g.InfieldIn)
                    {
                        //infield in but the runner on third has an OBC
                        if (g.OBC3RunnerOn3rd)
                        {
                            //transfer the base runner from first to second
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //remove the runner on first
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the string and the output
                            if (iResult2 == 1)
                            {
                                g.keepScore.AtBat = "6-3";
                                //prepare the print string
                                g.BatterResult = "Groundout 6-3 (OBC); runner on 3rd holds; runner on 1st to 2nd";
                                g.FieldingAssistPutoutError(g, "x;1-6;2-3");//normal out
                            }
                            else
                            {
                                g.keepScore.AtBat = "4-3";
                                //prepare the print string
                                g.BatterResult = "Groundout 4-3 (OBC); runner on 3rd holds; runner on 1st to 2nd";
                                g.FieldingAssistPutoutError(g, "x;1-4;2-3");//normal out
                            }
                        }
                        else//the runner on third is thrown out at home
                        {
                            //store the pitcher who was on for the runner on third
                            PlayerCardClass store_PitcherOnForIBP = g.PlayerOn3rd.Pitcher;

                            //transfer the runner from first to second
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //then move the batter from home to first
                            g.PlayerOn1st.BatterReachesBase(g, g.PlayerOn3rd.ReachedOnError, false);

                            //remove the runner on third
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            //reset the pitcher
                            g.PlayerOn1st.Pitcher = store_PitcherOnForIBP;

                            if (iResult2 == 1)
                            {
                                g.keepScore.AtBat = "FC 6-2";
                                //prepare the print string
                                g.BatterResult = "FC; runner on 3rd out at home 6-2; runner on 1st to 2nd; batter to 1st";
                                g.FieldingAssistPutoutError(g, "x;1-6;2-2");//normal out
                            }
                            else
                            {
                                g.keepScore.AtBat = "FC 4-2";
                                //prepare the print string
                                g.BatterResult = "FC; runner on 3rd out at home 4-2; runner on 1st to 2nd; batter to 1st";
                                g.FieldingAssistPutoutError(g, "x;1-4;2-2");//normal out
                            }
                        }
                    }
                    else
                    {
                        // With one out the double play ends the inning and the run from third does
                        // not count.
                        if (g.Outs == 1)
                        {
                            //BATTER AND RUNNER ON 1ST OUT, INNING OVER
                            if (iResult2 == 2)
                            {
                                g.keepScore.AtBat = "DP 4-6-3";
                                //prepare the print string
                                g.BatterResult = "DP 4-6-3";

                                // The letter before the first ";" selects the series format that
                                // FieldingAssistPutoutError uses to record the double-play
                                // putouts.
                                g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");//because of the complete set put out stats
                            }
                            else if (iResult2 == 1)
                            {
                                g.keepScore.AtBat = "DP 6-4-3";
                                //prepare the print string
                                g.BatterResult = "DP 6-4-3";

                                g.FieldingAssistPutoutError(g, "y;1-6;1-4;2-4;2-3");//because of the complete set put out stats
                            }
                            else
                            {
                                g.keepScore.AtBat = "DP 3-6-3";
                                //prepare the print string
                                g.BatterResult = "DP 3-6-3";

                                g.FieldingAssistPutoutError(g, "a;1-3;1-6;2-6;2-3");//because of the complete set put out stats
                            }
                        }
                        else
                        {
                            //RUNNER ON 3RD SCORES WITH NO OUTS
                            //BATTER AND RUNNER ON 1ST OUT

                            //give one run to the 3rd base runner
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);

                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                // The base number in the earned-run entry depends on the roll.
                                if (iResult2 == 1)
                                {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                    g.ERChangedList.Add(earnedChange);
                                }
                                else
                                {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                    g.ERChangedList.Add(earnedChange);
                                }
                            }

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            if (g.PlayerOn1st.ReachedOnError)
                            {
                                // A runner who reached on error was never counted toward
                                // ShouldBeOuts, so erasing him on the double play must not add an
                                // out to the earned-run count; the decrement cancels the
                                // unconditional increment a few lines below.
                                g.ShouldBeOuts -= 1;
                            }
                            //remove the runner off of first
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            if (iResult2 == 2)
                            {
                                g.keepScore.AtBat = "DP 4-6-3";
                                //prepare the print string
                                g.BatterResult = "DP 4-6-3; runner on 3rd scores";

                                g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");//because of the complete set put out stats
                            }
                            else if (iResult2 == 1)
                            {
                                g.keepScore.AtBat = "DP 6-4-3";
                                //prepare the print string
                                g.BatterResult = "DP 6-4-3; runner on 3rd scores";

                                g.FieldingAssistPutoutError(g, "y;1-6;1-4;2-4;2-3");//because of the complete set put out stats
                            }
                            else
                            {
                                g.keepScore.AtBat = "DP 3-6-3";
                                //prepare the print string
                                g.BatterResult = "DP 3-6-3; runner on 3rd scores";

                                g.FieldingAssistPutoutError(g, "a;1-3;1-6;2-6;2-3");//because of the complete set put out stats
                            }
                        }
                        // Second out of the double play is added directly to Outs here, while
                        // b_AddOut supplies the batter's out at the end; together they give two
                        // outs for the play.
                        g.Outs += 1;
                        g.ShouldBeOuts += 1;
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 15:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A GROUND BALL TO 2B/SS
                    //BATTER OUT, NO ERROR, 2ND BASE FORCE
                    //get the batter out
                    b_AddOut = true;
                    g.ShouldBeOuts += 1;

                    if (g.Outs == 2)
                    {
                        if (iResult2 == 1)
                        {
                            g.keepScore.AtBat = "FC 6-4";
                            //prepare the print string
                            g.BatterResult = "FC 6-4; runner on 1st out at 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                        }
                        else
                        {
                            g.keepScore.AtBat = "FC 4-6";
                            //prepare the print string
                            g.BatterResult = "FC 4-6; runner on 1st out at 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-4;2-6");
                        }
                    }
                    //find out if the infield in is in place
                    else if (g.InfieldIn)
                    {
                        //transfer the base runner from first to second
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //remove the runner on first
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        if (iResult2 == 1)
                        {
                            g.keepScore.AtBat = "6-3";
                            //prepare the print string
                            g.BatterResult = "Groundout 6-3; runner on 3rd holds; runner on 1st to 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-6;2-3");
                        }
                        else
                        {
                            g.keepScore.AtBat = "4-3";
                            //prepare the print string
                            g.BatterResult = "Groundout 4-3; runner on 3rd holds; runner on 1st to 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-4;2-3");
                        }
                    }
                    //else, if the runner on third will score
                    else if (iResult2 >= 1)
                    {
                        //give one run to the 3rd base runner
                        //credit the 3rd base runner with 1 RBI
                        g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                        g.keepScore.RBI = 1;
                        //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                        g.Runs += 1;
                        //increment the runs the runner on 3rd will add to the perGameBall keeper
                        g.PlayerOn3rd.Batter.Runs += 1;
                        //update the player's card and the pitcher's card of Strategy Baseball
                        g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                        //and update the pitcher's card
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                        {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                        {

                            if (iResult2 == 1)
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                g.ERChangedList.Add(earnedChange);
                            }
                            else
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                g.ERChangedList.Add(earnedChange);
                            }
                        }

                        //take the 3rd base runner off 3rd base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();

                        // Saving the pitcher keeps the one who put the runner on first charged
                        // when the batter replaces him there.
                        PlayerCardClass store_PitcherOnForIBP = g.PlayerOn1st.Pitcher;//store the pitcher data from first 
                        //move the batter to first
                        g.PlayerOn1st.BatterReachesBase(g, g.PlayerOn1st.ReachedOnError, false);
                        g.PlayerOn1st.Pitcher = store_PitcherOnForIBP;//reset the value back to the pitcher that was on for the runner
                        //prepare the print string and the keep score string
                        if (iResult2 == 2)
                        {
                            g.keepScore.AtBat = "*FC 4-6";
                            //prepare the print string
                            g.BatterResult = "FC 4-6; runner on 3rd scores; runner on 1st out at 2nd; batter to 1st";

                            g.FieldingAssistPutoutError(g, "x;1-4;2-6");
                        }
                        else
                        {
                            g.keepScore.AtBat = "*FC 6-4";
                            //prepare the print string
                            g.BatterResult = "FC 6-4; runner on 3rd scores; runner on 1st out at 2nd; batter to 1st";

                            g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                        }

                        //and update the player's card
                        g.PlayerCard.RBI += 1;
                    }
                    else
                    {
                        if (g.Outs == 1)
                        {
                            g.keepScore.AtBat = "DP 4-6-3";
                            //prepare the print string
                            g.BatterResult = "DP 4-6-3";
                        }
                        else//the runner on 3rd will score on the double play
                        {
                            //give one run to the 3rd base runner
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            g.keepScore.AtBat = "DP 4-6-3";
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            if (g.PlayerOn1st.ReachedOnError)
                            {
                                // Same offset as in case 14: the runner who reached on error must
                                // not add to ShouldBeOuts when he is doubled off.
                                g.ShouldBeOuts -= 1;
                            }
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string
                            g.BatterResult = "DP 4-6-3; runner on 3rd scores;";
                        }
                        g.Outs += 1;
                        g.ShouldBeOuts += 1;

                        g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");//HAVE TO SPECIFY SINCE IT DOES NOT SAVE 3-U LIKE A REGULAR FC
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 16:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A DOUBLE PLAY GROUND BALL TO 2B
                    //get the batter out
                    b_AddOut = true;
                    g.ShouldBeOuts += 1;

                    if (g.InfieldIn)
                    {
                        // With the infield in, no outs and no OBC on third, the result is handed
                        // off to a defense form instead of being resolved here.
                        if (g.Outs == 0 && g.OBC3RunnerOn3rd == false)
                        {
                            //LINK TO A DEFENSE ALTER CARD CALL
                            g.CallDefenseForm = 1;
                        }
                        else
                        {
                            g.keepScore.AtBat = "DP 4-6-3";

                            g.PlayerOn1st.SetBatterOnBaseToNull();
                            if (g.Outs < 2)
                            {
                                g.Outs += 1;
                            }
                            // Runner out on the double play counts toward ShouldBeOuts only if he
                            // didn't reach on error.
                            if (g.PlayerOn1st.ReachedOnError == false)
                            {
                                g.ShouldBeOuts += 1;
                            }
                            if (g.OBC3RunnerOn3rd)
                            {
                                g.BatterResult = "DP 4-6-3 (OBC); runner on 3rd holds";
                            }
                            else
                            {
                                g.BatterResult = "DP 4-6-3";
                            }
                            g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");//HAVE TO SPECIFY SINCE IT DOES NOT SAVE 3-U LIKE A REGULAR FC
                        }
                    }
                    else
                    {
                        if (g.Outs == 2)
                        {
                            g.keepScore.AtBat = "FC 4-6";
                            //prepare the print string
                            g.BatterResult = "FC 4-6; runner on 1st out at 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-4;2-6");
                        }
                        else if (g.Outs == 1)
                        {
                            g.keepScore.AtBat = "DP 4-6-3";

                            g.Outs += 1;
                            g.ShouldBeOuts += 1;
                            g.BatterResult = "DP 4-6-3";

                            g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");//HAVE TO SPECIFY SINCE IT DOES NOT SAVE 3-U LIKE A REGULAR FC
                        }
                        else//remove both base runners, the run scores
                        {
                            //add the runner on 3rd base run total to the perGameBall keeper
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);

                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;

                            g.Outs += 1;
                            if (g.PlayerOn1st.ReachedOnError == false)
                            {
                                g.ShouldBeOuts += 1;
                            }

                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //and update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            g.PlayerOn1st.SetBatterOnBaseToNull();
                            g.BatterResult = "DP 4-6-3; runner on 3rd scores;";

                            g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");//HAVE TO SPECIFY SINCE IT DOES NOT SAVE 3-U LIKE A REGULAR FC
                        }
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 17:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A DOUBLE PLAY GROUND BALL TO 3B
                    //RUNNER ON THIRD HOLDS
                    //get the batter out
                    b_AddOut = true;
                    g.ShouldBeOuts += 1;

                    // K rating 4 or higher turns this grounder into a strikeout.
                    if (g.PitcherCard.KRating >= 4)
                    {
                        g.keepScore.AtBat = "K";
                        i_ReturnVal = 13;
                        //prepare the print string
                        g.BatterResult = "K";

                        //update the pitcher's card
                        g.PlayerCard.Strikeouts += 1;
                        g.PitcherCard.BattersStruckout += 1;

                        g.FieldingAssistPutoutError(g, "x;2-2");//K KS notation of a B-2
                    }
                    else if (g.Outs == 2)
                    {
                        g.keepScore.AtBat = "FC 5-4";
                        //prepare the print string
                        g.BatterResult = "FC 5-4; runner on 1st out at 2nd";

                        g.FieldingAssistPutoutError(g, "x;1-5;2-4");
                    }
                    else if (g.Outs == 1)
                    {
                        g.keepScore.AtBat = "DP 5-4-3";

                        g.Outs += 1;
                        g.ShouldBeOuts += 1;
                        g.BatterResult = "DP 5-4-3";

                        // A "z" in the first slot selects the 5-4-3 double-play format.
                        g.FieldingAssistPutoutError(g, "z;1-5;1-4;2-4;2-3");// a z in the first slot of the output string is an option specifically for the 5-4-3 double play
                    }
                    else
                    {
                        g.keepScore.AtBat = "DP 5-4-3";

                        g.Outs += 1;
                        if (g.PlayerOn1st.ReachedOnError == false)
                        {
                            g.ShouldBeOuts += 1;
                        }

                        //remove the runner on 1st base
                        g.PlayerOn1st.SetBatterOnBaseToNull();
                        g.BatterResult = "DP 5-4-3; runner on 3rd holds;";

                        g.FieldingAssistPutoutError(g, "z;1-5;1-4;2-4;2-3");// a z in the first slot of the output string is an option specifically for the 5-4-3 double play
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 18:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A GROUND BALL TO THE PITCHER
                    //RUNNER ON THIRD HOLDS
                    g.keepScore.AtBat = "1-3";
                    //indicate the out of the batter
                    b_AddOut = true;

                    g.ShouldBeOuts += 1;
                    // Only K ratings of 2 or at least 6 turn this into a strikeout.
                    if (g.PitcherCard.KRating == 2 || g.PitcherCard.KRating >= 6)
                    {
                        g.keepScore.AtBat = "K";
                        i_ReturnVal = 13;
                        //prepare the print string
                        g.BatterResult = "K";

                        //update the pitcher's card
                        g.PlayerCard.Strikeouts += 1;
                        g.PitcherCard.BattersStruckout += 1;

                        g.FieldingAssistPutoutError(g, "x;2-2");//K KS notation of a B-2
                    }
                    else
                    {
                        if (g.Outs == 2)
                        {
                            //prepare the print string and the keep score string
                            g.BatterResult = "Groundout 1-3";
                        }
                        else//the inning did not end, continue
                        {
                            //move the runner from 1st up to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string and the keep score string
                            g.BatterResult = "Groundout 1-3; runner on 3rd holds; runner on 1st to 2nd";
                        }
                        g.FieldingAssistPutoutError(g, "x;1-1;2-3");
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 19:
                    ///////////////////////////////////////////////////////////////////////////
                    //1988 VERSION WITH A STRONG ARM PITCHER: BALK, RUNNER ON 3RD SCORES
                    //OTHERWISE A STRIKEOUT OR A FLY BALL TO LF
                    if ((g.FileNP3Year == 1988) && g.PitcherCard.Arm >= 5)
                    {
                        //give one run to the 3rd base runner
                        g.KeepScoreRunWPPB(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "Balk");
                        //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                        g.Runs += 1;
                        //increment the runs the runner on 3rd will add to the perGameBall keeper
                        g.PlayerOn3rd.Batter.Runs += 1;
                        //update the player's card and the pitcher's card of Strategy Baseball
                        g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner

                        // A balk run is earned unless the runner reached on error; advancing on
                        // error is not tested here.
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                        {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        //take the 3rd base runner off 3rd base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();

                        //move the runner from 1st up to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        //prepare the print string and the keep score string
                        g.BatterResult = "BALK (1988); runner on 3rd scores; runner on 1st to 2nd";

                        //update the pitcher stats
                        g.PitcherCard.Balks += 1;

                        //the batter has not finished his plate appearance
                        g.BatterHadResult = false;

                        //reset the black error because the balk did not trigger a black error
                        g.NP3BlackError = false;
                    }
                    else//no balk, K or just a plain old fly out
                    {
                        //add up an out
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;

                        //we have a strikeout here
                        if (g.PitcherCard.KRating >= 8)
                        {
                            g.keepScore.AtBat = "K";
                            i_ReturnVal = 13;
                            //prepare the print string
                            g.BatterResult = "K";

                            //update the pitcher's card
                            g.PlayerCard.Strikeouts += 1;
                            g.PitcherCard.BattersStruckout += 1;

                            g.FieldingAssistPutoutError(g, "x;2-2");
                        }
                        else if (g.Outs == 2)
                        {
                            g.keepScore.AtBat = "7";
                            //prepare the print string
                            g.BatterResult = "Fly out 7";

                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else if (iResult2 == 0)//if the runner holds
                        {
                            g.keepScore.AtBat = "7";
                            //prepare the print string
                            g.BatterResult = "Fly out 7; runners hold";

                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else if (iResult2 == 1)//the runner on 3rd tags and scores
                        {
                            //figure out if there is an OBC going on
                            if (g.OBC2RunnerOn3rd)
                            {
                                g.keepScore.AtBat = "7";
                                //prepare the print string
                                g.BatterResult = "Fly out 7 (OBC); runners hold";

                                g.FieldingAssistPutoutError(g, "x;2-7");
                            }
                            else//the runner scores normally from third
                            {
                                //give one run to the 3rd base runner
                                g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                                //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                                g.Runs += 1;
                                //increment the runs the runner on 3rd will add to the perGameBall keeper
                                g.PlayerOn3rd.Batter.Runs += 1;
                                //update the player's card and the pitcher's card of Strategy Baseball
                                g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                                //update the pitcher's card
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                                {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                }
                                else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                                {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                    g.ERChangedList.Add(earnedChange);
                                }

                                //and set values for later - will get picked up by ofKeepers
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 7";
                                //remove the 3rd base runner
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                //prepare the print string
                                g.BatterResult = "SAF 7; runner on 3rd scores; runner on 1st holds";

                                g.FieldingAssistPutoutError(g, "x;2-7");

                                //and update the player's card
                                g.PlayerCard.RBI += 1;
                                g.PlayerCard.SAF += 1;
                                // AtBats is lowered here and raised again after the if chain, so a
                                // sacrifice fly leaves the at bats unchanged.
                                g.PlayerCard.AtBats -= 1;
                                i_ReturnVal = 40;//special value for sacrifices
                            }
                        }
                        else if (g.OBC2RunnerOn3rd)
                        {
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7 (OBC); runners hold";

                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else if (g.PlayerOn3rd.Batter.Speed == -1)//the runner on third is slow and is thrown out at home
                        {
                            g.KeepScoreOutTryScore(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "ots 7-2");
                            g.keepScore.AtBat = "DP 7-2";

                            // With one out, the throw home is the third out and the runner stays
                            // in the base object.
                            if (g.Outs == 1)//add 1 out
                            {
                                g.Outs += 1;
                                g.ShouldBeOuts += 1;
                                g.BatterResult = "DP 7-2; runner on 3rd out at home";
                                g.FieldingAssistPutoutError(g, "7;1-7;2-7;2-2");
                            }
                            else
                            {
                                g.Outs += 1;
                                // The runner out at home counts toward ShouldBeOuts only if he
                                // didn't reach on error.
                                if (g.PlayerOn3rd.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }

                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.BatterResult = "DP 7-2; runner on 3rd out at home; runner on 1st holds";
                                g.FieldingAssistPutoutError(g, "7;1-7;2-7;2-2");
                            }
                        }
                        else//the runner on third scored, the batter is out
                        {
                            //give one run to the 3rd base runner
                            //credit the 3rd base runner with 1 RBI
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            //and set values for later - will get picked up by ofKeepers
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*SF 7";
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //remove the 3rd base runner
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            //prepare the print string
                            g.BatterResult = "SAF 7; runner on 3rd scores; runner on 1st holds";

                            g.FieldingAssistPutoutError(g, "x;2-7");

                            //and update the player's card
                            g.PlayerCard.RBI += 1;
                            g.PlayerCard.SAF += 1;
                            g.PlayerCard.AtBats -= 1;
                            i_ReturnVal = 40;//special value for sacrifices
                        }
                        g.PlayerCard.AtBats += 1;
                    }
                    break;
                case 20:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A GROUND BALL TO 2B/SS
                    //BATTER OUT, NO ERROR, 2ND BASE FORCE
                    if (g.Outs == 2)//this is the third out!!
                    {
                        //get the batter out
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;

                        if (iResult2 == 1)
                        {
                            g.keepScore.AtBat = "FC 4-6";
                            //prepare the print string
                            g.BatterResult = "FC 4-6; runner on 1st out at 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-4;2-6");
                        }
                        else
                        {
                            g.keepScore.AtBat = "FC 6-4";
                            //prepare the print string
                            g.BatterResult = "FC 6-4; runner on 1st out at 2nd";

                            g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                        }
                    }
                    else//the inning did not end, continue
                    {
                        if (g.InfieldIn)
                        {
                            //give one run to the 3rd base runner
                            //credit the 3rd base runner with 1 RBI
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            //and set values for later - will get picked up by ofKeepers
                            g.keepScore.RBI = 1;
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            //move the runner up from home to 1st base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            // Return 4 makes the form show the run scoring the way it does for a
                            // single.
                            i_ReturnVal = 4;//set to four to use the OF to display the run scoring

                            //prepare the print string and the keep score string
                            g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st to 2nd; batter to 1st";

                            //aggregate stats
                            g.PlayerCard.Hits += 1;
                            g.PlayerCard.Singles += 1;
                            g.PlayerCard.RBI += 1;
                            g.PitcherCard.HitsAllowed += 1;
                        }
                        else//get the two outs and continue
                        {
                            //get the batter out
                            b_AddOut = true;
                            g.ShouldBeOuts += 1;

                            if (g.Outs == 1)
                            {
                                if (iResult2 == 1)
                                {
                                    g.keepScore.AtBat = "DP 4-6-3";
                                    //prepare the print string
                                    g.BatterResult = "DP 4-6-3";

                                    g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");
                                }
                                else
                                {
                                    g.keepScore.AtBat = "DP 6-4-3";
                                    //prepare the print string
                                    g.BatterResult = "DP 6-4-3";

                                    g.FieldingAssistPutoutError(g, "y;1-6;1-4;2-4;2-3");
                                }
                            }
                            else//runner on 3rd scores
                            {
                                //give one run to the 3rd base runner
                                //credit the 3rd base runner with 1 RBI
                                g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                                //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                                g.Runs += 1;
                                //increment the runs the runner on 3rd will add to the perGameBall keeper
                                g.PlayerOn3rd.Batter.Runs += 1;
                                //update the player's card and the pitcher's card of Strategy Baseball
                                g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                                {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                }
                                else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                                {
                                    if (iResult2 == 0)
                                    {
                                        EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                        g.ERChangedList.Add(earnedChange);
                                    }
                                    else
                                    {
                                        EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                        g.ERChangedList.Add(earnedChange);
                                    }
                                }

                                if (g.PlayerOn1st.ReachedOnError)
                                {
                                    // Offsets the unconditional ShouldBeOuts increment below for a
                                    // runner on first who reached on error.
                                    g.ShouldBeOuts -= 1;
                                }

                                //take the 3rd base runner off 3rd base
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.PlayerOn1st.SetBatterOnBaseToNull();

                                //set the keep score doubleplay string
                                if (iResult2 == 1)
                                {
                                    g.keepScore.AtBat = "DP 4-6-3";
                                    //prepare the print string
                                    g.BatterResult = "DP 4-6-3; runner on 3rd scores";

                                    g.FieldingAssistPutoutError(g, "y;1-4;1-6;2-6;2-3");
                                }
                                else
                                {
                                    g.keepScore.AtBat = "DP 6-4-3";
                                    //prepare the print string
                                    g.BatterResult = "DP 6-4-3; runner on 3rd scores";

                                    g.FieldingAssistPutoutError(g, "y;1-6;1-4;2-4;2-3");
                                }
                            }
                            //set the rest of the doubleplay attributes
                            g.Outs += 1;
                            g.ShouldBeOuts += 1;
                        }
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 21:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A FLY BALL TO LF
                    //RUNNER ON THIRD MAY SCORE
                    b_AddOut = true;
                    //add 1 out
                    g.ShouldBeOuts += 1;

                    if (iResult2 == 1)
                    {
                        if (g.OBC2RunnerOn3rd)
                        {
                            g.keepScore.AtBat = "7";
                            g.BatterResult = "Fly out 7 (OBC); runners hold";

                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else if (g.PlayerOn3rd.Batter.Speed == -1)
                        {
                            if (g.Outs == 2)
                            {
                                g.keepScore.AtBat = "7";
                                g.BatterResult = "Fly out 7";

                                g.FieldingAssistPutoutError(g, "x;2-7");
                            }
                            else if (g.Outs == 1)
                            {
                                g.KeepScoreOutTryScore(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "ots 7-2");
                                g.keepScore.AtBat = "DP 7-2";
                                g.Outs += 1;
                                g.ShouldBeOuts += 1;
                                g.BatterResult = "DP; Fly out 7; runner on 3rd out at home 7-2";

                                g.FieldingAssistPutoutError(g, "7;1-7;2-7;2-2");
                            }
                            else
                            {
                                g.KeepScoreOutTryScore(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "ots 7-2");
                                g.keepScore.AtBat = "DP 7-2";

                                g.Outs += 1;
                                if (g.PlayerOn3rd.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }

                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.BatterResult = "DP; Fly out 7; runner on 3rd out at home 7-2; runner on 1st holds";

                                g.FieldingAssistPutoutError(g, "7;1-7;2-7;2-2");
                            }
                        }
                        else if (g.Outs == 2)
                        {
                            g.keepScore.AtBat = "7";
                            //prepare the print string
                            g.BatterResult = "Fly out 7";

                            g.FieldingAssistPutoutError(g, "x;2-7");
                        }
                        else
                        {

                            //give one run to the 3rd base runner
                            //credit the 3rd base runner with 1 RBI
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            //and set values for later - will get picked up by ofKeepers
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*SF 7";
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //remove the 3rd base runner
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            //prepare the print string
                            g.BatterResult = "SAF 7; runner on 3rd scores; runner on 1st holds";

                            g.FieldingAssistPutoutError(g, "x;2-7");

                            //and update the player's card
                            g.PlayerCard.RBI += 1;
                            // Lowers AtBats so the shared increment after this if/else nets to
                            // zero for the sacrifice fly.
                            g.PlayerCard.AtBats -= 1;
                            g.PlayerCard.SAF += 1;
                            i_ReturnVal = 40;//special value
                        }
                    }
                    else
                    {
                        g.keepScore.AtBat = "7";

                        if (g.Outs == 2)
                        {
                            g.BatterResult = "Fly out 7";
                        }
                        else
                        {
                            //prepare the print string
                            g.BatterResult = "Fly out 7; runners hold";
                        }

                        g.FieldingAssistPutoutError(g, "x;2-7");
                    }
                    //add the at bat to the player's card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 22:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A LARGE FLY BALL TO THE OUTFIELD
                    //RUNNER ON 3RD SCORES
                    b_AddOut = true;
                    //add 1 out
                    g.ShouldBeOuts += 1;

                    if (g.Outs == 2)//this is the third out!!
                    {
                        //need to determine the right fielder, depending on which value is returned
                        switch (iResult2)
                        {
                            case 1:
                                g.keepScore.AtBat = "8";
                                //prepare the print string
                                g.BatterResult = "Fly out 8";

                                g.FieldingAssistPutoutError(g, "x;2-8");
                                break;
                            case 2:
                                g.keepScore.AtBat = "9";
                                //prepare the print string
                                g.BatterResult = "Fly out 9";

                                g.FieldingAssistPutoutError(g, "x;2-9");
                                break;
                            default:
                                g.keepScore.AtBat = "7";
                                //prepare the print string
                                g.BatterResult = "Fly out 7";

                                g.FieldingAssistPutoutError(g, "x;2-7");
                                break;
                        }
                        // The at bat is added inside each branch because case 22 has no shared
                        // at-bat line; the sacrifice branch adds none.
                        g.PlayerCard.AtBats += 1;
                    }
                    else
                    {
                        if (g.OBC2RunnerOn3rd)
                        {
                            g.PlayerCard.AtBats += 1;

                            // Rolls other than 0 to 2 match no case here, so no keep-score entry
                            // is written.
                            switch (iResult2)
                            {
                                case 0:
                                    g.keepScore.AtBat = "7";
                                    //prepare the print string
                                    g.BatterResult = "Fly out 7 (OBC); runners hold";

                                    g.FieldingAssistPutoutError(g, "x;2-7");
                                    break;
                                case 1:
                                    g.keepScore.AtBat = "8";
                                    //prepare the print string
                                    g.BatterResult = "Fly out 8 (OBC); runners hold";

                                    g.FieldingAssistPutoutError(g, "x;2-8");
                                    break;
                                case 2:
                                    g.keepScore.AtBat = "9";
                                    //prepare the print string
                                    g.BatterResult = "Fly out 9 (OBC); runners hold";

                                    g.FieldingAssistPutoutError(g, "x;2-9");
                                    break;
                            }
                        }
                        else//runner on third scores
                        {
                            //give one run to the 3rd base runner
                            //credit the 3rd base runner with 1 RBI
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            g.keepScore.RBI = 1;
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //remove the 3rd base runner
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            //prepare the print string
                            switch (iResult2)
                            {
                                case 2:
                                    g.keepScore.AtBat = "*SF 9";//batter is credited with the RBI on the sac now
                                    //prepare the print string
                                    g.BatterResult = "SAF 9; runner on 3rd scores";

                                    g.FieldingAssistPutoutError(g, "x;2-9");

                                    break;
                                case 1:
                                    g.keepScore.AtBat = "*SF 8";
                                    //prepare the print string
                                    g.BatterResult = "SAF 8; runner on 3rd scores";

                                    g.FieldingAssistPutoutError(g, "x;2-8");

                                    break;
                                default:
                                    g.keepScore.AtBat = "*SF 7";
                                    //prepare the print string
                                    g.BatterResult = "SAF 7; runner on 3rd scores";

                                    g.FieldingAssistPutoutError(g, "x;2-7");
                                    break;
                            }
                            //and update the player's card
                            g.PlayerCard.RBI += 1;
                            g.PlayerCard.SAF += 1;
                            i_ReturnVal = 40;//special value for the sacrifice fly
                        }
                    }
                    break;
                case 23:
                    //////////////batter has hit a fly ball to CF, runners hold up///////////////

                    //get the batter out
                    g.keepScore.AtBat = "8";
                    b_AddOut = true;
                    //add 1 out
                    g.ShouldBeOuts += 1;

                    //prepare the print string
                    if (g.Outs == 2)
                    {
                        g.BatterResult = "Fly out 8";
                    }
                    else
                    {
                        g.BatterResult = "Fly out 8; runners hold";
                    }

                    g.FieldingAssistPutoutError(g, "x;2-8");

                    //add the outs to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 24:
                    //////batter has hit a fly ball to RF, runners hold up//////////

                    //get the batter out
                    g.keepScore.AtBat = "9";
                    b_AddOut = true;
                    //add 1 out
                    g.ShouldBeOuts += 1;

                    //prepare the print string
                    if (g.Outs == 2)
                    {
                        g.BatterResult = "Fly out 9";
                    }
                    else
                    {
                        g.BatterResult = "Fly out 9; runners hold";
                    }

                    g.FieldingAssistPutoutError(g, "x;2-9");

                    //add the outs to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 25:
                    ///////////////////////batter has hit a Ground Ball to SS, no error//////////
                    if (g.Outs == 2)//this is the third out!!
                    {
                        //get the batter out
                        g.keepScore.AtBat = "FC 6-4";
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;
                        //prepare the print string
                        g.BatterResult = "FC 6-4; runner on 1st out at 2nd";

                        g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                    }
                    else//the inning did not end, continue
                    {
                        //give one run to the 3rd base runner
                        //credit the 3rd base runner with 1 RBI
                        g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                        //and set values for later - will get picked up by ofKeepers
                        g.keepScore.RBI = 1;

                        if (g.InfieldIn)
                        {
                            //set up for the runner on third score display
                            g.keepScore.HitType = 1;
                            g.keepScore.AtBat = "*1B";
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            //move the runner up from home to 1st base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            i_ReturnVal = 4;//set to four to use the OF to display the run scoring
                            //prepare the print string and the keep score string
                            g.BatterResult = "SINGLE; runner on 3rd scores; runner on 1st to 2nd; batter to 1st";
                            //aggregate stats
                            g.PlayerCard.Hits += 1;
                            g.PlayerCard.Singles += 1;
                            g.PlayerCard.RBI += 1;
                            g.PitcherCard.HitsAllowed += 1;
                        }
                        else
                        {
                            //get the batter out
                            g.keepScore.AtBat = "*FC 6-4";
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            // The run is charged without a KeepScoreRun call on this path because
                            // KeepScoreRun was already called before the infield test.
                            b_AddOut = true;
                            // On this path b_AddOut and ShouldBeOuts are already set by the code
                            // above, which is not run on the infield-in path.
                            g.ShouldBeOuts += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //remove the 3rd base runner
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            //then move the batter to first, keeping the pitcher who put the first base runner on
                            PlayerCardClass store_PitcherOnForIBP = g.PlayerOn1st.Pitcher;
                            g.PlayerOn1st.BatterReachesBase(g, g.PlayerOn1st.ReachedOnError, false);
                            g.PlayerOn1st.Pitcher = store_PitcherOnForIBP;//reset the pitcher

                            //prepare the print string and the keep score string
                            g.BatterResult = "FC 6-4; runner on 3rd scores; batter on 1st out at 2nd; batter to 1st";

                            g.FieldingAssistPutoutError(g, "x;1-6;2-4");
                            //and update the player's card
                            g.PlayerCard.RBI += 1;
                        }
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 26:
                    ///////////////////////batter has hit a fly ball to CF//////////
                    b_AddOut = true;

                    //add 1 out
                    g.ShouldBeOuts += 1;

                    if (g.Outs == 2)//this is the third out!!
                    {
                        g.keepScore.AtBat = "8";
                        //prepare the print string
                        g.BatterResult = "Fly out 8";

                        g.FieldingAssistPutoutError(g, "x;2-8");
                    }
                    else
                    {
                        if (g.OBC2RunnerOn3rd)
                        {
                            g.keepScore.AtBat = "8";
                            //prepare the print string
                            g.BatterResult = "Fly out 8 (OBC)";

                            g.FieldingAssistPutoutError(g, "x;2-8");
                        }
                        else
                        {
                            g.keepScore.AtBat = "DP 8-2";


                            // A slow runner from third is thrown out at home for a double play;
                            // faster runners score on the fly.
                            if (g.PlayerOn3rd.Batter.Speed == -1)//the slow runner on third is thrown out at home
                            {
                                //get the run for the KS
                                g.KeepScoreOutTryScore(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "ots 8-2");
                                if (g.Outs == 1)
                                {
                                    //add 1 more out
                                    g.Outs += 1;
                                    g.ShouldBeOuts += 1;
                                    //prepare the print string
                                    g.BatterResult = "DP 8-2; runner on 3rd out at home";
                                }
                                else//there are no outs
                                {
                                    g.Outs += 1;
                                    if (g.PlayerOn3rd.ReachedOnError == false)
                                    {
                                        g.ShouldBeOuts += 1;
                                    }

                                    //remove the 3rd base runner
                                    g.PlayerOn3rd.SetBatterOnBaseToNull();

                                    //the runner on first may advance on the throw
                                    if (iResult2 == 0)
                                    {
                                        //move the runner up from 1st to 2nd base
                                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                        g.PlayerOn1st.SetBatterOnBaseToNull();

                                        //prepare the print string and the keep score string
                                        g.BatterResult = "DP 8-2; runner on 3rd out at home; runner on 1st to 2nd";
                                    }
                                    else//the runner on first holds
                                    {
                                        //prepare the print string and the keep score string
                                        g.BatterResult = "DP 8-2; runner on 3rd out at home; runner on 1st holds";
                                    }
                                }
                                g.FieldingAssistPutoutError(g, "8;1-8;2-8;2-2");
                            }
                            else//the runner on third scores, normal value
                            {
                                //give one run to the 3rd base runner
                                //credit the 3rd base runner with 1 RBI
                                g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                                //and set values for later - will get picked up by ofKeepers
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 8";
                                //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                                g.Runs += 1;
                                //increment the runs the runner on 3rd will add to the perGameBall keeper
                                g.PlayerOn3rd.Batter.Runs += 1;
                                //update the player's card and the pitcher's card of Strategy Baseball
                                g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                                //update the pitcher's card
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                                {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                }
                                else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                                {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                    g.ERChangedList.Add(earnedChange);
                                }


                                //remove the 3rd base runner
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                //prepare the print string
                                g.BatterResult = "SAF 8; runner on 3rd scores; runner on 1st holds";

                                g.FieldingAssistPutoutError(g, "x;2-8");

                                //and update the player's card
                                g.PlayerCard.RBI += 1;
                                g.PlayerCard.AtBats -= 1;
                                g.PlayerCard.SAF += 1;
                                i_ReturnVal = 40;//special value for sacrifices
                            }
                        }

                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 27:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A GROUND BALL TO 3B
                    //RUNNER ON THIRD HOLDS
                    b_AddOut = true;

                    //add 1 out
                    g.ShouldBeOuts += 1;

                    if (g.PitcherCard.KRating >= 4)
                    {
                        g.keepScore.AtBat = "K";
                        i_ReturnVal = 13;
                        //prepare the print string
                        g.BatterResult = "K";

                        //update the pitcher's card
                        g.PlayerCard.Strikeouts += 1;
                        g.PitcherCard.BattersStruckout += 1;

                        g.FieldingAssistPutoutError(g, "x;2-2");//K KS notation of a B-2
                    }
                    else
                    {
                        if (g.Outs == 2)
                        {
                            //prepare the print string
                            if (iResult2 == 1)
                            {
                                // With two outs on roll 1, a slow runner on first is forced at
                                // second; any other runner lets the batter be thrown out at first.
                                if (g.PlayerOn1st.Batter.Speed == -1)
                                {
                                    g.keepScore.AtBat = "FC 5-4";
                                    //prepare the print string
                                    g.BatterResult = "FC 5-4; runner on 1st out at 2nd";

                                    g.FieldingAssistPutoutError(g, "x;1-5;2-4");
                                }
                                else
                                {
                                    g.keepScore.AtBat = "5-3";
                                    //prepare the print string
                                    g.BatterResult = "Groundout 5-3";

                                    g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                                }
                            }
                            else
                            {
                                if (g.PlayerOn1st.Batter.Speed == 1)
                                {
                                    g.keepScore.AtBat = "5-3";
                                    //prepare the print string
                                    g.BatterResult = "Groundout 5-3";

                                    g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                                }
                                else
                                {
                                    g.keepScore.AtBat = "FC 5-4";
                                    //prepare the print string
                                    g.BatterResult = "FC 5-4; runner on 1st out at 2nd";

                                    g.FieldingAssistPutoutError(g, "x;1-5;2-4");
                                }
                            }
                        }
                        else//the inning did not end, continue
                        {
                            if (iResult2 == 1)
                            {
                                if (g.PlayerOn1st.Batter.Speed == -1)
                                {
                                    g.keepScore.AtBat = "DP 5-4-3";

                                    if (g.Outs == 1)
                                    {
                                        //add 1 more out
                                        g.Outs += 1;
                                        g.ShouldBeOuts += 1;
                                        //prepare the print string
                                        g.BatterResult = "DP 5-4-3";
                                    }
                                    else//there are no outs
                                    {
                                        g.Outs += 1;
                                        g.ShouldBeOuts += 1;

                                        //remove the 1st base runner
                                        g.PlayerOn1st.SetBatterOnBaseToNull();
                                        //prepare the print string
                                        g.BatterResult = "DP 5-4-3; runner on 3rd holds;";
                                    }

                                    g.FieldingAssistPutoutError(g, "z;1-5;1-4;2-4;2-3");// a z in the first slot of the output string is an option specifically for the 5-4-3 double play
                                }
                                else
                                {
                                    g.keepScore.AtBat = "5-3";

                                    //move the runner from 1st up to 2nd base
                                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);

                                    //remove the runner from 1st base
                                    g.PlayerOn1st.SetBatterOnBaseToNull();
                                    //prepare the print string and the keep score string
                                    g.BatterResult = "Groundout 5-3; runner on 3rd holds; runner on 1st to 2nd";

                                    g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                                }

                            }
                            else
                            {
                                if (g.PlayerOn1st.Batter.Speed == 1)
                                {
                                    g.keepScore.AtBat = "5-3";

                                    //move the runner from 1st up to 2nd base
                                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);

                                    //remove the runner from 1st base
                                    g.PlayerOn1st.SetBatterOnBaseToNull();
                                    //prepare the print string and the keep score string
                                    g.BatterResult = "Groundout 5-3; runner on 3rd holds; runner on 1st to 2nd";

                                    g.FieldingAssistPutoutError(g, "x;1-5;2-3");
                                }
                                else
                                {
                                    g.keepScore.AtBat = "DP 5-4-3";
                                    if (g.Outs == 1)
                                    {
                                        //add 1 more out
                                        g.Outs += 1;
                                        g.ShouldBeOuts += 1;
                                        //prepare the print string
                                        g.BatterResult = "DP 5-4-3";
                                    }
                                    else//there are no outs
                                    {
                                        g.Outs += 1;
                                        g.ShouldBeOuts += 1;

                                        //remove the 1st base runner
                                        g.PlayerOn1st.SetBatterOnBaseToNull();
                                        //prepare the print string
                                        g.BatterResult = "DP 5-4-3; runner on 3rd holds;";
                                    }

                                    g.FieldingAssistPutoutError(g, "z;1-5;1-4;2-4;2-3");// a z in the first slot of the output string is an option specifically for the 5-4-3 double play
                                }
                            }
                        }
                    }
                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    break;
                case 28:
                    ///////////////////////////////////////////////////////////////////////////
                    //1988 VERSION WITH A STRONG ARM PITCHER: BALK, RUNNER ON 3RD SCORES
                    //OTHERWISE A STRIKEOUT OR A FLY BALL TO CF/RF
                    if ((g.FileNP3Year == 1988) && g.PitcherCard.Arm >= 5)
                    {
                        //give one run to the 3rd base runner
                        g.KeepScoreRunWPPB(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "Balk");
                        //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                        g.Runs += 1;
                        //increment the runs the runner on 3rd will add to the perGameBall keeper
                        g.PlayerOn3rd.Batter.Runs += 1;
                        //update the player's card and the pitcher's card of Strategy Baseball
                        g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner

                        if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                        {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        //take the 3rd base runner off 3rd base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();

                        //move the runner from 1st up to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        //prepare the print string and the keep score string
                        g.BatterResult = "BALK (1988); runner on 3rd scores; runner on 1st to 2nd";

                        //update the pitcher stats
                        g.PitcherCard.Balks += 1;

                        //the batter has not finished his plate appearance
                        g.BatterHadResult = false;

                        //reset the black error because the balk did not trigger a black error
                        g.NP3BlackError = false;
                    }
                    else//no balk, K or just a plain old fly out
                    {
                        //add up an out
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;

                        //we have a strikeout here
                        if (g.PitcherCard.KRating >= 8)
                        {
                            g.keepScore.AtBat = "K";
                            i_ReturnVal = 13;
                            //prepare the print string
                            g.BatterResult = "K";

                            //update the pitcher's card
                            g.PlayerCard.Strikeouts += 1;
                            g.PitcherCard.BattersStruckout += 1;

                            g.FieldingAssistPutoutError(g, "x;2-2");
                        }
                        else if (iResult2 == 0)
                        {
                            g.keepScore.AtBat = "9";
                            //prepare the print string
                            if (g.Outs == 2)
                            {
                                g.BatterResult = "Fly out 9";
                            }
                            else
                            {
                                g.BatterResult = "Fly out 9; runners hold";
                            }
                            g.FieldingAssistPutoutError(g, "x;2-9");
                        }
                        else//if the roll is 1 or 2
                        {
                            g.keepScore.AtBat = "8";
                            //prepare the print string
                            if (g.Outs == 2)
                            {
                                g.BatterResult = "Fly out 8";
                            }
                            else if (iResult2 == 2)
                            {
                                g.BatterResult = "Fly out 8; runners hold";
                            }
                            else if (g.OBC2RunnerOn3rd)
                            {
                                g.BatterResult = "Fly out 8 (OBC); runners hold";
                            }
                            else//the runner scores normally from third
                            {
                                //give one run to the 3rd base runner
                                //credit the 3rd base runner with 1 RBI
                                g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                                //and set values for later - will get picked up by ofKeepers
                                g.keepScore.RBI = 1;
                                g.keepScore.AtBat = "*SF 8";
                                //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                                g.Runs += 1;
                                //increment the runs the runner on 3rd will add to the perGameBall keeper
                                g.PlayerOn3rd.Batter.Runs += 1;
                                //update the player's card and the pitcher's card of Strategy Baseball
                                g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                                //update the pitcher's card
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                                {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                }
                                else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                                {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                    g.ERChangedList.Add(earnedChange);
                                }


                                //remove the 3rd base runner
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                //prepare the print string
                                g.BatterResult = "SAF 8; runner on 3rd scores; runner on 1st holds";
                                //and update the player's card
                                g.PlayerCard.RBI += 1;
                                g.PlayerCard.AtBats -= 1;
                                g.PlayerCard.SAF += 1;
                                i_ReturnVal = 40;//special value for sacrifices
                            }
                            g.FieldingAssistPutoutError(g, "x;2-8");
                        }
                        g.PlayerCard.AtBats += 1;
                    }
                    break;
                case 29:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A BALL TO E3
                    //RUNNER ON FIRST ADVANCES TO SECOND, BATTER TO FIRST
                    g.ShouldBeOuts += 1;

                    // With fewer than two outs it is an E-3 that scores the run; with two outs it
                    // is a strikeout where the batter reaches on a passed ball.
                    if (g.Outs < 2)//the inning did not end, continue
                    {
                        //give one run to the 3rd base runner
                        //credit the 3rd base runner with 1 RBI
                        g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);

                        g.keepScore.AtBat = "E-3";
                        //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                        g.Runs += 1;
                        //increment the runs the runner on 3rd will add to the perGameBall keeper
                        g.PlayerOn3rd.Batter.Runs += 1;
                        //update the player's card and the pitcher's card of Strategy Baseball
                        g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                        //update the pitcher's card
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false && g.InfieldIn == false)
                        {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                            g.ERChangedList.Add(earnedChange);
                        }


                        //take the 3rd base runner off 3rd base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();

                        //move the runner up from first to second base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //the runner advanced on the error
                        g.PlayerOn2nd.AdvancedOnError = true;
                        //move the runner from home to first base
                        g.PlayerOn1st.BatterReachesBase(g, true, false);

                        //prepare the print string and the keep score string
                        g.BatterResult = "E-3; runner on 3rd scores; runner on 1st to 2nd; batter to 1st";

                        //prepare the series to match the E3 keep score entry
                        g.FieldingAssistPutoutError(g, "x;3-3");//the runner scores from 3rd
                        g.TeamError();
                        // With the infield in the batter gets no RBI for the error run.
                        if (!g.InfieldIn)
                        {
                            g.PlayerCard.RBI += 1;
                        }
                    }
                    else//the batter strikes out but reaches on a passed ball
                    {
                        g.keepScore.AtBat = "K pb";
                        i_ReturnVal = 13;
                        //move the runner up from first to second base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //move the runner from home to first base
                        g.PlayerOn1st.BatterReachesBase(g, true, false);

                        //prepare the print string and the keep score string
                        g.BatterResult = "K (batter safe at 1st catcher drops third strike); runner on 3rd holds; runner on 1st to 2nd; passed ball";

                        //adjust the stats for the strikeout
                        g.PlayerCard.Strikeouts += 1;
                        g.PitcherCard.BattersStruckout += 1;

                        // The passed ball is charged to the catcher of the team in the field.
                        if (g.HomeTeamUp == true)
                        {
                            //give a passed ball
                            g.VisitCatcherFielder.PassedBalls += 1;
                        }
                        else
                        {
                            //give a passed ball
                            g.HomeCatcherFielder.PassedBalls += 1;
                        }
                    }
                    //adjust the plate appearance
                    g.PlayerCard.AtBats += 1;
                    break;
                case 31:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER HAS HIT A GROUND BALL TO 2B
                    //GROUNDOUT WITH 2 OUTS, OTHERWISE AN E-4 AND THE RUNNER ON 3RD SCORES

                    if (g.Outs == 2)
                    {
                        g.keepScore.AtBat = "4-3";
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;
                        //prepare the print string
                        g.BatterResult = "Groundout 4-3";

                        g.FieldingAssistPutoutError(g, "x;1-4;2-3");
                        //add to the pitchers card
                        g.PlayerCard.AtBats += 1;
                    }
                    else//the inning did not end, continue, give the runner on third one run
                    {
                        //give one run to the 3rd base runner
                        //credit the 3rd base runner with 1 RBI
                        g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                        g.keepScore.AtBat = "E-4";
                        g.ShouldBeOuts += 1;
                        //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                        g.Runs += 1;
                        //increment the runs the runner on 3rd will add to the perGameBall keeper
                        g.PlayerOn3rd.Batter.Runs += 1;
                        //update the player's card and the pitcher's card of Strategy Baseball
                        g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false && g.InfieldIn == false)
                        {
                            g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                        }
                        else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                            g.ERChangedList.Add(earnedChange);
                        }

                        //take the 3rd base runner off 3rd base
                        g.PlayerOn3rd.SetBatterOnBaseToNull();

                        // A fast runner takes third on the error and the batter takes second on
                        // the throw.
                        if (g.PlayerOn1st.Batter.Speed == 1)
                        {
                            //move the runner from 1st up to 3rd base
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn3rd.AdvancedOnError = true;

                            //move the runner up from home to 2nd base
                            g.PlayerOn2nd.BatterReachesBase(g, true, false);

                            //remove the runner off 1st base
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string and the keep score string
                            g.BatterResult = "E-4; runner on 3rd scores; runner on 1st to 3rd; batter to 2nd on throw";
                        }
                        else
                        {
                            //the runner on 1st is thrown out at 3rd 9-5
                            g.KeepScoreOutTryAdv(g.KSList, g.PlayerOn1st.Batter.PlayerID, "ota 9-5");
                            b_AddOut = true;

                            //move the runner up from home to 2nd base
                            g.PlayerOn2nd.BatterReachesBase(g, true, false);

                            //remove the runner off 1st base
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string and the keep score string
                            g.BatterResult = "E-4; runner on 3rd scores; runner on 1st out at 3rd 9-5; batter to 2nd on throw";

                            g.FieldingAssistPutoutError(g, "x;1-9;2-5");
                        }
                        // Without the infield in, the batter gets the RBI and the starred
                        // keep-score entry.
                        if (!g.InfieldIn)
                        {
                            g.keepScore.RBI = 1;
                            g.keepScore.AtBat = "*E-4";
                            g.PlayerCard.RBI += 1;
                        }
                        g.PlayerCard.AtBats += 1;
                        g.TeamError();
                        g.FieldingAssistPutoutError(g, "x;3-4");
                    }
                    break;
                case 32:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER REACHES ON AN E-5
                    //RUNNER ON 3RD SCORES, RUNNER ON 1ST ADVANCES TO 3RD
                    //give one run to the 3rd base runner
                    g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                    g.keepScore.AtBat = "E-5";
                    g.ShouldBeOuts += 1;
                    //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                    g.Runs += 1;
                    //increment the runs the runner on 3rd will add to the perGameBall keeper
                    g.PlayerOn3rd.Batter.Runs += 1;
                    //update the player's card and the pitcher's card of Strategy Baseball
                    g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                    //update the pitcher's card
                    if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                    {
                        // If the runner on third had advanced on an error, the entry records a
                        // different base number.
                        if (g.PlayerOn3rd.AdvancedOnError == true)
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                            g.ERChangedList.Add(earnedChange);
                        }
                        else
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                            g.ERChangedList.Add(earnedChange);
                        }
                    }

                    //move the runner from 1st up to 3rd base
                    g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                    g.PlayerOn3rd.AdvancedOnError = true;
                    //move the batter to 1st base
                    g.PlayerOn1st.BatterReachesBase(g, true, false);

                    //prepare the print string and the keep score string
                    g.BatterResult = "E-5; runner on 3rd scores; runner on 1st to 3rd; batter to first";

                    //prepare the series to match the E5 keep score entry
                    g.FieldingAssistPutoutError(g, "x;3-5");//the runner scores from 3rd

                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    g.TeamError();
                    break;
                case 33:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER REACHES ON AN E-7
                    //RUNNER ON 3RD SCORES, RUNNER ON 1ST ADVANCES
                    //give one run to the 3rd base runner
                    g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                    g.keepScore.AtBat = "E-7";
                    g.ShouldBeOuts += 1;
                    //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                    g.Runs += 1;
                    //increment the runs the runner on 3rd will add to the perGameBall keeper
                    g.PlayerOn3rd.Batter.Runs += 1;
                    //update the player's card and the pitcher's card of Strategy Baseball
                    g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                    //update the pitcher's card
                    if (g.Outs < 2 && g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
                    {
                        if (g.PlayerOn3rd.AdvancedOnError == true)
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                            g.ERChangedList.Add(earnedChange);
                        }
                        else
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                            g.ERChangedList.Add(earnedChange);
                        }
                    }

                    //take the 3rd base runner off 3rd base
                    g.PlayerOn3rd.SetBatterOnBaseToNull();
                    // With two outs the runner from first goes to third on the error; otherwise he
                    // stops at second.
                    if (g.Outs == 2)//this is the third out!!
                    {
                        //move the runner up from 1st to 3rd base
                        g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn3rd.AdvancedOnError = true;
                        //prepare the print string and the keep score string
                        g.BatterResult = "E-7; runner on 3rd scores; runner on 1st to 3rd; batter to 1st";
                    }
                    else//the inning did not end, continue
                    {
                        //move the runner up from 1st to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn2nd.AdvancedOnError = true;
                        //prepare the print string and the keep score string
                        g.BatterResult = "E-7; runner on 3rd scores; runner on 1st to 2nd; batter to 1st";
                    }
                    //move the batter to 1st base
                    g.PlayerOn1st.BatterReachesBase(g, true, false);

                    //add to the pitchers card
                    g.PlayerCard.AtBats += 1;
                    g.TeamError();
                    g.FieldingAssistPutoutError(g, "x;3-7");//the runner scores from 3rd
                    break;
                case 34:
                    ///////////////////////////////////////////////////////////////////////////
                    //BATTER REACHES ON AN E-3 OR A PASSED BALL
                    //RUNNER ON 3RD SCORES, BATTER ON 1ST
                    //give one run to the 3rd base runner
                    g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);

                    //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                    g.Runs += 1;
                    //increment the runs the runner on 3rd will add to the perGameBall keeper
                    g.PlayerOn3rd.Batter.Runs += 1;
                    //update the player's card and the pitcher's card of Strategy Baseball
                    g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                    //update the pitcher's card
                    if (g.Outs < 2)
                    {
                        if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.InfieldIn == false)
                        {
                            if (g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                g.PlayerCard.RBI += 1;
                            }
                            else
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                g.ERChangedList.Add(earnedChange);
                            }
                        }
                        else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                        {
                            EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                            g.ERChangedList.Add(earnedChange);
                        }
                    }
                    //take the 3rd base runner off 3rd base
                    g.PlayerOn3rd.SetBatterOnBaseToNull();

                    //move the runner from 1st up to 2nd base
                    g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                    g.PlayerOn1st.SetBatterOnBaseToNull();

                    // The runner from first was already moved to second, so the game-over test
                    // sees only the run from third.
                    if (g.CheckGameOver(g))//check to see if the game is actually over
                    {
                        // On the game-ending play the batter's result is not final.
                        g.BatterHadResult = false;

                        if (g.Outs == 2)
                        {
                            g.keepScore.AtBat = "PB";
                            //prepare the print string and the keep score string
                            g.BatterResult = "Passed Ball (Game Over); runner on 3rd scores";

                            if (g.HomeTeamUp == true)
                            {
                                //give a passed ball
                                g.VisitCatcherFielder.PassedBalls += 1;
                            }
                            else
                            {
                                //give a passed ball
                                g.HomeCatcherFielder.PassedBalls += 1;
                            }
                        }
                        else
                        {
                            g.keepScore.AtBat = "*E-3";
                            //prepare the print string and the keep score string
                            g.BatterResult = "E-3 (Game Over); runner on 3rd scores";

                            g.TeamError();
                            g.FieldingAssistPutoutError(g, "x;3-3");//the runner scores from 3rd
                        }
                    }
                    else//the game continues
                    {
                        g.ShouldBeOuts += 1;
                        if (g.Outs < 2)
                        {
                            g.keepScore.AtBat = "*E-3";
                            //set the flag
                            g.PlayerOn2nd.AdvancedOnError = true;
                            //move the runner from home to 1st base
                            g.PlayerOn1st.BatterReachesBase(g, true, false);

                            //prepare the print string and the keep score string
                            g.BatterResult = "E-3; runner on 3rd scores; runner on 1st to 2nd; batter to first";
                        }
                        else
                        {
                            // With two outs the play is a passed ball followed by an error; the
                            // runner moves from second to third.
                            g.keepScore.AtBat = "PB E-3";
                            //move the runner from 2nd up to 3rd base
                            g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
                            g.PlayerOn3rd.AdvancedOnError = true;
                            //we remove the 2nd base runner
                            g.PlayerOn2nd.SetBatterOnBaseToNull();
                            //move the batter from home to 1st base
                            g.PlayerOn1st.BatterReachesBase(g, true, false);

                            //prepare the print string and the keep score string
                            g.BatterResult = "Passed Ball followed by E-3; runner on 3rd scores; runner on 1st to 2nd then 3rd; batter to 1st";

                            if (g.HomeTeamUp == true)
                            {
                                //give a passed ball
                                g.VisitCatcherFielder.PassedBalls += 1;
                            }
                            else
                            {
                                //give a passed ball
                                g.HomeCatcherFielder.PassedBalls += 1;
                            }
                        }
                        //add to the pitchers card
                        g.PlayerCard.AtBats += 1;

                        g.TeamError();
                        g.FieldingAssistPutoutError(g, "x;3-3");//the runner scores from 3rd
                    }
                    break;
                case 40:
                    //BALK OR PICKOFF OF THE RUNNER ON THIRD

                    if (iResult2 == 0)//balk
                    {
                        // Under the 1988 rules a pitcher with Arm 0 can't balk, so the play is
                        // rolled again.
                        if (g.FileNP3Year == 1988 && g.PitcherCard.Arm == 0)
                        {
                            //no balk, the play has to be rolled again
                            g.BatterHadResult = false;
                            g.BatterResult = "No BALK (1988). Re-Roll and enter new PRN";
                        }
                        else
                        {
                            //normal balk rules, runner on third scores
                            g.KeepScoreRunWPPB(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "Balk");
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 3);
                                g.ERChangedList.Add(earnedChange);
                            }


                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            //move the runner from 1st up to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string and the keep score string
                            g.BatterResult = "BALK; runner on 3rd scores; runner on 1st to 2nd";

                            //update the pitcher stats
                            g.PitcherCard.Balks += 1;

                            //the batter has not finished his plate appearance
                            g.BatterHadResult = false;
                        }
                    }
                    else//the runner on third is picked off
                    {
                        // A pickoff charges an out but leaves the batter at the plate.
                        g.KeepScorePickOff(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "2-5");

                        //add up an out
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;

                        if (g.Outs == 2)
                        {
                            //prepare the print string and the keep score string
                            g.BatterResult = "Runner on 3rd picked off 2-5";
                        }
                        else
                        {
                            //remove the 3rd base runner and move the advancing runner onto second
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            //move the runner from 1st up to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string and the keep score string
                            g.BatterResult = "Runner on 3rd picked off 2-5; runner on 1st to 2nd";
                        }
                        g.FieldingAssistPutoutError(g, "x;1-2;2-5");

                        //the batter has not finished his plate appearance
                        g.BatterHadResult = false;
                    }
                    break;
                case 41:
                    ///////////////////////////////////////////////////////////////////////////
                    //STRIKE ON THE BATTER
                    //RUNNER ON 1ST TAKES OFF FOR 2ND
                    //BATTER GETS A THIRD STRIKE, ADD OUT TO INNING

                    //increment the strike count
                    g.StrikeCount += 1;

                    //if this is the NP3 version Jump with either style or OBC
                    if (g.NP3StolenBaseSystem == 1 || g.OBC4RunnerOn1st)
                    {
                        if (g.StrikeCount >= 3)//here we go, a strikeout
                        {
                            //time to add the K in
                            g.keepScore.AtBat = "K";

                            if (g.Outs == 2)
                            {
                                g.BatterResult = "Strikeout (batter had 2 strikes)";
                            }
                            else if (g.NP3StolenBaseSystem == 1)
                            {
                                g.BatterResult = "Strikeout (batter had 2 strikes - Jump system - no steal attempt)";
                            }
                            else//OBC single instance
                            {
                                g.BatterResult = "Strikeout (batter had 2 strikes - OBC - no steal attempt)";
                            }

                            //add an out and the K flag
                            b_AddOut = true;
                            g.ShouldBeOuts += 1;
                            i_ReturnVal = 13;

                            //reset the strike count
                            g.StrikeCount = 0;

                            //update the cards
                            g.PlayerCard.Strikeouts += 1;
                            g.PitcherCard.BattersStruckout += 1;
                            g.PlayerCard.AtBats += 1;

                            g.FieldingAssistPutoutError(g, "x;2-2");
                        }
                        else
                        {
                            if (g.NP3StolenBaseSystem == 1)
                            {
                                g.BatterResult = ("Strike (Jump system - no steal attempt)");
                            }
                            else//ok for OBC
                            {
                                g.BatterResult = ("Strike (OBC - no steal attempt)");
                            }
                        }
                    }
                    else if (g.StrikeCount >= 3 && g.Outs == 2)
                    {
                        //time to add the K in
                        g.keepScore.AtBat = "K";
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;
                        i_ReturnVal = 13;
                        //reset the strike count
                        g.StrikeCount = 0;
                        //update the cards
                        g.PlayerCard.Strikeouts += 1;
                        g.PitcherCard.BattersStruckout += 1;
                        g.PlayerCard.AtBats += 1;

                        g.FieldingAssistPutoutError(g, "x;2-2");

                        g.BatterResult = ("Strikeout (batter had 2 strikes)");
                    }
                    else if (g.StrikeCount >= 3)
                    {
                        if (iResult2 == 1 || iResult2 == 3)//batter strikes out, the runner on 1st is thrown out stealing
                        {
                            b_AddOut = true;
                            g.ShouldBeOuts += 1;
                            i_ReturnVal = 13;
                            //reset the strike count
                            g.StrikeCount = 0;

                            //add the strikeouts
                            g.PlayerCard.Strikeouts += 1;
                            g.PitcherCard.BattersStruckout += 1;
                            g.PlayerCard.AtBats += 1;

                            g.FieldingAssistPutoutError(g, "x;2-2");

                            // With no outs and roll 3 the runner from third scores on the throw to
                            // second.
                            if (g.Outs == 0 && iResult2 == 3)//the runner on third scores on the throw
                            {
                                g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                                g.KeepScoreOSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "2-6");
                                g.keepScore.AtBat = "DP K cs 2-6";

                                g.Outs += 1;
                                if (g.PlayerOn1st.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }
                                //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                                g.Runs += 1;
                                //increment the runs the runner on 3rd will add to the perGameBall keeper
                                g.PlayerOn3rd.Batter.Runs += 1;
                                //update the player's card and the pitcher's card of Strategy Baseball
                                g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                                //update the pitcher's card
                                if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                                {
                                    g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                                }
                                else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                                {
                                    EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                    g.ERChangedList.Add(earnedChange);
                                }

                                //take the 3rd base runner off 3rd base
                                g.PlayerOn3rd.SetBatterOnBaseToNull();
                                g.PlayerOn1st.Batter.SBA += 1;
                                g.PlayerOn1st.SetBatterOnBaseToNull();

                                //prepare the print string and the keep score string
                                g.BatterResult = "DP (run scores); Strikeout (batter had 2 strikes); runner on 1st out stealing 2-6";

                                g.FieldingAssistPutoutError(g, "x;1-2;2-6");
                            }
                            else//the runner on third holds
                            {
                                g.KeepScoreOSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "2-6");
                                g.keepScore.AtBat = "DP K cs 2-6";

                                g.Outs += 1;
                                if (g.PlayerOn1st.ReachedOnError == false)
                                {
                                    g.ShouldBeOuts += 1;
                                }

                                // g.Outs was already raised above, so Outs == 1 means there were no
                                // outs; both branches do the same thing and differ only in the message.
                                if (g.Outs == 1 && iResult2 == 1)
                                {
                                    g.PlayerOn1st.Batter.SBA += 1;
                                    g.PlayerOn1st.SetBatterOnBaseToNull();

                                    //prepare the print string and the keep score string
                                    g.BatterResult = "DP; Strikeout (batter had 2 strikes); runner on 1st out stealing 2-6; runner on 3rd holds";

                                    g.FieldingAssistPutoutError(g, "x;1-2;2-6");
                                }
                                else
                                {
                                    g.PlayerOn1st.Batter.SBA += 1;
                                    g.PlayerOn1st.SetBatterOnBaseToNull();

                                    //prepare the print string and the keep score string
                                    g.BatterResult = "DP; Strikeout (batter had 2 strikes); runner on 1st out stealing 2-6";

                                    g.FieldingAssistPutoutError(g, "x;1-2;2-6");
                                }
                            }
                        }
                        else//the batter strikes out, the runner on 1st may steal
                        {
                            g.keepScore.AtBat = "K";
                            b_AddOut = true;
                            g.ShouldBeOuts += 1;
                            i_ReturnVal = 13;
                            //reset the strike count
                            g.StrikeCount = 0;
                            //update the cards
                            g.PlayerCard.Strikeouts += 1;
                            g.PitcherCard.BattersStruckout += 1;
                            g.PlayerCard.AtBats += 1;

                            g.FieldingAssistPutoutError(g, "x;2-2");

                            //prepare the print string
                            g.BatterResult = ("Strikeout (batter had 2 strikes)");

                            //check for a slow runner on first before we credit the stealing runner
                            if (g.PlayerOn1st.Batter.Speed == -1)
                            {
                                g.BatterResult += "; both runners hold";
                            }
                            else//credit the stealing base runner
                            {
                                g.KeepScoreSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "");

                                g.PlayerOn1st.Batter.SBA += 1;
                                g.PlayerOn1st.Batter.SB += 1;
                                g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                                g.PlayerOn1st.SetBatterOnBaseToNull();
                                g.BatterResult += "; runner on 1st steals 2nd; runner on 3rd holds";
                            }
                        }
                    }
                    else if (iResult2 == 3)
                    {
                        //assign an out to the team
                        b_AddOut = true;
                        if (g.PlayerOn1st.ReachedOnError == false)
                        {
                            g.ShouldBeOuts += 1;
                        }

                        //player is out
                        g.PlayerOn1st.Batter.SBA += 1;

                        if (g.Outs == 2)//the inning ends
                        {
                            g.KeepScoreOSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "2-6");
                            //prepare the print string and the keep score string
                            g.BatterResult = "Runner on 1st out attempting to steal 2-6";
                        }
                        else//the runner on third scores on the throw
                        {
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            g.KeepScoreOSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "2-6");
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                g.ERChangedList.Add(earnedChange);
                            }

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string and the keep score string
                            g.BatterResult = "Runner on 1st out attempting to steal 2-6; runner on 3rd scores; strike on the batter";
                        }
                        g.FieldingAssistPutoutError(g, "x;1-2;2-6");
                    }
                    else if (iResult2 == 2)
                    {
                        //check for a slow runner on first
                        if (g.PlayerOn1st.Batter.Speed == -1)
                        {
                            g.BatterResult = "Strike on the batter; both runners hold";
                        }
                        else//the runner on first steals second
                        {
                            //credit the stealing base runner
                            g.KeepScoreSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "");

                            //update current and aggregate stats
                            g.PlayerOn1st.Batter.SBA += 1;
                            g.PlayerOn1st.Batter.SB += 1;
                            //move the 1st base runner to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string and the keep score string
                            g.BatterResult = "Runner on 1st steals 2nd; runner on 3rd holds; strike on the batter";
                        }
                    }
                    else if (iResult2 == 1)
                    {
                        //assign an out to the team
                        g.KeepScoreOSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "2-6");
                        b_AddOut = true;
                        if (g.PlayerOn1st.ReachedOnError == false)
                        {
                            g.ShouldBeOuts += 1;
                        }

                        //update current and aggregate stats
                        g.PlayerOn1st.Batter.SBA += 1;

                        //take the 1st base runner off 1st base
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        if (g.Outs == 2)
                        {
                            //prepare the print string and the keep score string
                            g.BatterResult = "Runner on 1st caught stealing 2-6";
                        }
                        else
                        {
                            //prepare the print string and the keep score string
                            g.BatterResult = "Runner on 1st caught stealing 2-6; runner on 3rd holds; strike on the batter";
                        }
                        g.FieldingAssistPutoutError(g, "x;1-2;2-6");
                    }

                    // The plate appearance ends only when StrikeCount has been reset by a
                    // strikeout.
                    if (g.StrikeCount == 0)
                    {
                        g.BatterHadResult = true;
                    }
                    else
                    {
                        g.BatterHadResult = false;
                    }

                    break;
                case 42:
                    ///////////////////////////////////////////////////////////////////////////
                    //BALL TO THE BATTER
                    //RUNNER ON 1ST MAY STEAL 2ND
                    //increment the balls to this result
                    g.BallCount += 1;

                    // Ball four is checked first so the walk ends the pitch before any steal is
                    // resolved.
                    if (g.BallCount >= 4)//ball four, short circuit the rest of the behavior
                    {
                        g.keepScore.AtBat = "BB";
                        //move the runner from 1st up to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        //move the batter to 1st base
                        g.PlayerOn1st.BatterReachesBase(g, false, false);

                        //prepare the print string and the keep score string
                        g.BatterResult = "WALK (Ball 4 to batter - bases loaded); batter to 1st";

                        //reset the NP3 kept ball count to 0
                        g.BallCount = 0;

                        /////RESULT HAS BEEN SET, NOW FURTHER ASSIGN VARIABLES/////
                        g.PlayerCard.Walks += 1;
                        g.PitcherCard.BattersWalked += 1;

                        i_ReturnVal = 6;

                        g.BatterHadResult = true;
                    }
                    else if (g.NP3StolenBaseSystem == 1 || g.OBC4RunnerOn1st)
                    {
                        //jump or OBC working - just give the ball
                        if (iResult2 == 1 && g.PlayerOn1st.Batter.Speed == -1)
                        {
                            g.BatterResult = ("Ball; both runners hold");
                        }
                        else if (g.NP3StolenBaseSystem == 1)
                        {
                            g.BatterResult = ("Ball - Jump system - no steal attempt");
                        }
                        else if (g.OBC4RunnerOn1st)
                        {
                            g.BatterResult = ("Ball - OBC - no steal attempt)");
                        }

                        g.BatterHadResult = false;
                    }
                    else if (iResult2 == 0)
                    {
                        //the runner on 1st steals second
                        g.KeepScoreSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "");

                        //update current and aggregate stats
                        g.PlayerOn1st.Batter.SBA += 1;
                        g.PlayerOn1st.Batter.SB += 1;
                        //move the 1st base runner to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        //prepare the print string and the keep score string
                        g.BatterResult = "Runner on 1st steals 2nd; runner on 3rd holds; ball to the batter";

                        g.BatterHadResult = false;
                    }
                    else if (g.PlayerOn1st.Batter.Speed == -1)
                    {
                        //prepare the print string and the keep score string
                        g.BatterResult = "Ball; runner on 1st holds";

                        g.BatterHadResult = false;
                    }
                    else
                    {
                        g.KeepScoreSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "");

                        //update current and aggregate stats
                        g.PlayerOn1st.Batter.SBA += 1;
                        g.PlayerOn1st.Batter.SB += 1;
                        //move the 1st base runner to 2nd base
                        g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                        g.PlayerOn1st.SetBatterOnBaseToNull();

                        //prepare the print string and the keep score string
                        g.BatterResult = "Runner on 1st steals 2nd; runner on 3rd holds; ball to the batter";

                        g.BatterHadResult = false;
                    }
                    break;
                case 43:
                    ///////////////////////////////////////////////////////////////////////////
                    //BALL TO THE BATTER
                    //DOUBLE STEAL ATTEMPT
                    //increment the balls to this result
                    g.BallCount += 1;

                    // With the Jump system and two outs there is no double steal; only the ball
                    // counts.
                    if (g.NP3StolenBaseSystem == 1 && g.Outs == 2)
                    {
                        if (g.BallCount >= 4)//ball four, short circuit the rest of the behavior
                        {
                            g.keepScore.AtBat = "BB";
                            //move the runner from 1st up to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //move the batter to 1st base
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            //prepare the print string and the keep score string
                            g.BatterResult = "WALK";

                            //reset the NP3 kept ball count to 0
                            g.BallCount = 0;

                            /////RESULT HAS BEEN SET, NOW FURTHER ASSIGN VARIABLES/////
                            g.PlayerCard.Walks += 1;
                            g.PitcherCard.BattersWalked += 1;

                            i_ReturnVal = 6;

                            g.BatterHadResult = true;

                            g.BatterResult = "WALK (ball four - bases loaded; Jump - no  steal attempt); batter to 1st";
                        }
                        else
                        {
                            g.BatterResult = ("Ball - Jump - no steal attempt");
                            g.BatterHadResult = false;
                        }
                    }
                    else if (g.OBC4RunnerOn1st || g.OBC4RunnerOn3rd)
                    {
                        if (g.BallCount >= 4)//ball four, short circuit the rest of the behavior
                        {
                            g.keepScore.AtBat = "BB";
                            //move the runner from 1st up to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            //move the batter to 1st base
                            g.PlayerOn1st.BatterReachesBase(g, false, false);

                            //prepare the print string and the keep score string
                            g.BatterResult = "WALK";

                            //reset the NP3 kept ball count to 0
                            g.BallCount = 0;

                            /////RESULT HAS BEEN SET, NOW FURTHER ASSIGN VARIABLES/////
                            g.PlayerCard.Walks += 1;
                            g.PitcherCard.BattersWalked += 1;

                            i_ReturnVal = 6;

                            g.BatterHadResult = true;

                            g.BatterResult = "WALK (ball four - bases loaded; OBC - no double steal attempt); batter to 1st";
                        }
                        else
                        {
                            g.BatterResult = ("Ball - OBC - no double steal attempt");
                            g.BatterHadResult = false;
                        }
                    }
                    else//a runner is thrown out on the double steal
                    {
                        // Outside the OBC and Jump cases one runner is always thrown out on the
                        // double steal, so the out is counted before any branch.
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;

                        if (g.Outs == 2)
                        {
                            // With two outs on ball four, the runner on third is out stealing home
                            // and the walk goes on the batter.
                            if (g.BallCount >= 4)//ball four, short circuit the rest of the behavior
                            {
                                g.keepScore.AtBat = "BB";

                                //reset the NP3 kept ball count to 0
                                g.BallCount = 0;

                                /////RESULT HAS BEEN SET, NOW FURTHER ASSIGN VARIABLES/////
                                g.PlayerCard.Walks += 1;
                                g.PitcherCard.BattersWalked += 1;

                                i_ReturnVal = 6;

                                g.BatterResult = "WALK (Ball four); Runner on 3rd caught stealing home 2 unassisted";

                                g.PlayerOn3rd.Batter.SBA += 1;

                                g.FieldingAssistPutoutError(g, "x;2-2");//K KS notation of a B-2

                                g.BatterHadResult = true;
                            }
                            else//the runner on 1st is caught stealing
                            {
                                g.PlayerOn1st.Batter.SBA += 1;
                                if (iResult2 == 2)
                                {
                                    g.KeepScoreOSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "2-4");
                                    //prepare the print string and the keep score string
                                    g.BatterResult = "Runner on 1st caught stealing 2nd 2-4";

                                    g.FieldingAssistPutoutError(g, "x;1-2;2-4");
                                }
                                else//the quick 2-6
                                {
                                    g.KeepScoreOSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "2-6");
                                    //prepare the print string and the keep score string
                                    g.BatterResult = "Runner on 1st caught stealing 2nd 2-6";

                                    g.FieldingAssistPutoutError(g, "x;1-2;2-6");
                                }
                                g.BatterHadResult = false;
                            }
                        }
                        else//the inning continues
                        {
                            if (g.BallCount >= 4)//ball four, short circuit the rest of the behavior
                            {
                                g.keepScore.AtBat = "BB";

                                //reset the NP3 kept ball count to 0
                                g.BallCount = 0;

                                /////RESULT HAS BEEN SET, NOW FURTHER ASSIGN VARIABLES/////
                                g.PlayerCard.Walks += 1;
                                g.PitcherCard.BattersWalked += 1;

                                i_ReturnVal = 6;

                                g.BatterResult = "WALK (Ball four)";
                            }

                            //adjust the outs for the runner on third which is out now
                            if (g.PlayerOn3rd.ReachedOnError)
                            {
                                // The runner on third reached on error, so his caught-stealing out
                                // must not count toward ShouldBeOuts; this cancels the increment
                                // made when the double steal was first charged.
                                g.ShouldBeOuts -= 1;
                            }

                            g.KeepScoreOSB(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "2-4-2");

                            g.PlayerOn3rd.Batter.SBA += 1;
                            g.PlayerOn3rd.SetBatterOnBaseToNull();

                            //move the runner from 1st up to 2nd base
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            // BallCount is 0 only when ball four has just reset it, so this test
                            // means the batter walked.
                            if (g.BallCount == 0)//the batter walked
                            {
                                g.PlayerOn1st.BatterReachesBase(g, false, false);

                                //prepare the print string and the keep score string
                                g.BatterResult += (" Runner on 3rd caught stealing home 2-4-2; runner on 1st to 2nd; batter to 1st");

                                g.BatterHadResult = true;
                            }
                            else//the batter continues his plate appearance
                            {
                                //prepare the print string and the keep score string
                                g.BatterResult = ("Runner on 3rd caught stealing home 2-4-2; runner on 1st to 2nd; ball to the batter");

                                g.BatterHadResult = false;
                            }
                            g.FieldingAssistPutoutError(g, "x;1-2;1-4;2-2");
                        }
                    }
                    break;
                case 44:
                    ///////////////////////////////////////////////////////////////////////////
                    //STRIKE ON THE BATTER
                    //DOUBLE STEAL ATTEMPT
                    //BATTER GETS A THIRD STRIKE, ADD OUT TO INNING
                    g.StrikeCount += 1;

                    // With an OBC on first or third no double steal is tried, only the strike.
                    if (g.OBC4RunnerOn1st || g.OBC4RunnerOn3rd)//no double steal attempt
                    {
                        g.BatterHadResult = false;
                        if (g.StrikeCount >= 3)//here we go, a strikeout
                        {
                            //time to add the K in
                            g.keepScore.AtBat = "K";

                            if (g.Outs == 2)
                            {
                                g.BatterResult = "Strikeout (batter had 2 strikes)";
                            }
                            else
                            {
                                g.BatterResult = "Strikeout (batter had 2 strikes - OBC - no double steal attempt)";
                            }

                            //add an out and the K flag
                            b_AddOut = true;
                            g.ShouldBeOuts += 1;
                            i_ReturnVal = 13;

                            //reset the strike count
                            g.StrikeCount = 0;

                            //update the cards
                            g.PlayerCard.Strikeouts += 1;
                            g.PitcherCard.BattersStruckout += 1;
                            g.PlayerCard.AtBats += 1;

                            g.FieldingAssistPutoutError(g, "x;2-2");

                            g.BatterHadResult = true;
                        }
                        else
                        {
                            g.BatterResult = "Strike (OBC - no double steal attempt)";
                        }
                    }
                    else if (g.StrikeCount >= 3 && g.Outs == 2)
                    {
                        //time to add the K in
                        g.keepScore.AtBat = "K";
                        b_AddOut = true;
                        g.ShouldBeOuts += 1;
                        i_ReturnVal = 13;
                        //reset the strike count
                        g.StrikeCount = 0;
                        //update the cards
                        g.PlayerCard.Strikeouts += 1;
                        g.PitcherCard.BattersStruckout += 1;
                        g.PlayerCard.AtBats += 1;

                        g.FieldingAssistPutoutError(g, "x;2-2");

                        g.BatterResult = ("Strikeout (batter had 2 strikes)");
                        g.BatterHadResult = true;
                    }
                    else if (g.StrikeCount >= 3)//show the standard K
                    {
                        // Roll 0: the double steal works on the third strike and the run scores;
                        // any other roll has the runner on third thrown out.
                        if (iResult2 == 0)
                        {
                            //time to add the K in
                            g.keepScore.AtBat = "K";

                            b_AddOut = true;
                            g.ShouldBeOuts += 1;
                            i_ReturnVal = 13;
                            //reset the strike count
                            g.StrikeCount = 0;
                            //update the cards
                            g.PlayerCard.Strikeouts += 1;
                            g.PitcherCard.BattersStruckout += 1;
                            g.PlayerCard.AtBats += 1;
                            g.FieldingAssistPutoutError(g, "x;2-2");

                            g.BatterHadResult = true;

                            //add the run to the KS
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                g.ERChangedList.Add(earnedChange);
                            }


                            //credit the runner on 3rd base for the stolen base
                            g.KeepScoreSB(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "");
                            //credit the runner on 1st for the stolen base
                            g.KeepScoreSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "");

                            //update the aggregate stats
                            g.PlayerOn3rd.Batter.SBA += 1;
                            g.PlayerOn3rd.Batter.SB += 1;
                            g.PlayerOn1st.Batter.SBA += 1;
                            g.PlayerOn1st.Batter.SB += 1;

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the print string and the keep score string
                            g.BatterResult = ("Strikeout and run scores on double steal; runner on 3rd scores; runner on 1st to 2nd");

                        }
                        else//2-5 strikeout result
                        {
                            //prepare the keepScore data prior to the out
                            g.KeepScoreOSB(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "2-5");

                            //time to add the K in
                            g.keepScore.AtBat = "DP K cs 2-5";

                            b_AddOut = true;
                            g.ShouldBeOuts += 1;
                            i_ReturnVal = 13;
                            //reset the strike count
                            g.StrikeCount = 0;
                            //update the cards
                            g.PlayerCard.Strikeouts += 1;
                            g.PitcherCard.BattersStruckout += 1;
                            g.PlayerCard.AtBats += 1;
                            g.FieldingAssistPutoutError(g, "x;2-2");

                            g.BatterHadResult = true;

                            // The runner out on the double steal is the second out of this play;
                            // b_AddOut supplies the batter's.
                            g.Outs += 1;
                            if (g.PlayerOn3rd.ReachedOnError == false)
                            {
                                g.ShouldBeOuts += 1;
                            }

                            //update the runner on third
                            g.PlayerOn3rd.Batter.SBA += 1;

                            //take the 3rd base runner off 3rd base
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            if (g.Outs == 2)
                            {
                                g.BatterResult = ("DP; Strikeout and double steal fails; runner on 3rd out 2-5");
                            }
                            else
                            {
                                g.BatterResult = ("DP; Strikeout and double steal fails; runner on 3rd out 2-5; runner on 1st to 2nd");
                            }
                            g.FieldingAssistPutoutError(g, "x;1-2;2-5");
                        }
                    }
                    else
                    {
                        if (iResult2 == 0)
                        {
                            //prepare the keepScore and statistics data
                            g.KeepScoreRun(g.KSList, g.PlayerOn3rd.Batter.PlayerID);
                            g.KeepScoreSB(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "");
                            g.KeepScoreSB(g.KSList, g.PlayerOn1st.Batter.PlayerID, "");

                            //increment the Base Ball Game class Runs property (used for areas outside of the keeping of stats)
                            g.Runs += 1;
                            //increment the runs the runner on 3rd will add to the perGameBall keeper
                            g.PlayerOn3rd.Batter.Runs += 1;
                            //update the player's card and the pitcher's card of Strategy Baseball
                            g.PlayerOn3rd.PitcherAllowsRun(g, 3);//3 for the third base runner
                            //update the pitcher's card
                            if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
                            {
                                g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
                            }
                            else if (g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)//it is an error, hence, not an earned run
                            {
                                EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID, g.ShouldBeOuts, 2);
                                g.ERChangedList.Add(earnedChange);
                            }


                            //update the stolen bases and move the runners
                            g.PlayerOn3rd.Batter.SBA += 1;
                            g.PlayerOn3rd.Batter.SB += 1;
                            g.PlayerOn1st.Batter.SBA += 1;
                            g.PlayerOn1st.Batter.SB += 1;
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            //prepare the game strings
                            g.BatterResult = ("Double steal; runner on 3rd scores; runner on 1st to 2nd; strike on the batter");

                            g.BatterHadResult = false;
                        }
                        else//the runner on third is thrown out
                        {
                            //assign an out to the team
                            g.KeepScoreOSB(g.KSList, g.PlayerOn3rd.Batter.PlayerID, "2-5");
                            b_AddOut = true;
                            if (g.PlayerOn3rd.ReachedOnError == false)
                            {
                                g.ShouldBeOuts += 1;
                            }

                            //player is out
                            g.PlayerOn3rd.Batter.SBA += 1;

                            //remove the runner on third and move the runner on first
                            g.PlayerOn3rd.SetBatterOnBaseToNull();
                            g.PlayerOn2nd.TransferOnBaseData(g.PlayerOn1st);
                            g.PlayerOn1st.SetBatterOnBaseToNull();

                            if (g.Outs == 2)
                            {
                                //prepare the print string and the keep score string
                                g.BatterResult = ("Double steal fails; runner on 3rd out 2-5; runner on 1st to 2nd");
                            }
                            else
                            {
                                //prepare the print string and the keep score string
                                g.BatterResult = ("Double steal fails; runner on 3rd out 2-5; runner on 1st to 2nd; strike on the batter");
                            }

                            g.FieldingAssistPutoutError(g, "x;1-2;2-5");

                            g.BatterHadResult = false;
                        }
                    }
                    break;
                // A rain-out leaves the plate appearance unresolved.
                case 45://rain-out
                    g.BatterResult = ("Game Called Due to Rain");
                    g.BatterHadResult = false;
                    break;
                // Codes not handled here, such as 30, 35 to 39 and anything above 45, produce an
                // error message and leave the batter at the plate.
                default:
                    g.BatterResult = "Error: 1st and 3rd";
                    g.BatterHadResult = false;
                    break;
            }
            // The single place where the batter's out reaches g.Outs; branches that record two
            // outs add the extra one to Outs themselves.
            if (b_AddOut)
            {
                //adjust the game's outs at this point
                g.Outs = g.Outs + 1;
            }
            //handle the innings pitched
            g.InningsPitched(g, pOuts);
            //return the int
            return i_ReturnVal;
        }
    }
}
