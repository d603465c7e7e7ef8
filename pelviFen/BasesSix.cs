/*
 * Resolves one rolled play result for a plate appearance that starts with runners on second and
 * third and first base empty, applying it to the shared BaseballGame object. The single static
 * method switches on the main result code, then refines it by a secondary code, the out count,
 * runner speed, infield-in and on-base-chart flags, and a random draw. It updates base slots,
 * runs, the score-sheet entry, batter and pitcher cards, fielding credits, injury warnings and
 * earned-run records on that object. Each scoring run follows the same order: record the runner
 * while his slot still holds him, add the run, charge the pitcher, decide earned status, then move
 * or clear the slot. The batter's out is collected in a flag and added once at the end, just
 * before innings pitched are updated with the out count captured on entry.
 */
using System;
using System.Windows.Forms;

namespace pelviFen
{
	/// <summary>
	/// Static holder for the second-and-third result handler. It declares no fields, so every piece
	/// of state it reads or changes lives on the BaseballGame passed in.
	/// </summary>
	class BasesSix
	{
		///////////////////////////////////////////////////////////////////////////////////////////////
		public static int OnSecondAndThirdResult(int iResult, int iResult2, BaseballGame g)
		{
			// Outs before the play. Branches below add outs directly or through batterOut, and
			// InningsPitched at the end gets this starting value alongside the game whose Outs has
			// by then been updated. For example, one out on entry and a double play here leave
			// Outs at 3 while pOuts stays 1.
			int pOuts = g.Outs;
			// The return value starts as the incoming code, and branches overwrite it when the
			// play is recorded as another kind of result. It becomes 4 when a triple, double or
			// grounder is turned into a single, 13 when case 28 or 36 becomes a strikeout, and 6
			// when case 27 becomes a walk. It becomes 20 on the plain-error branches of the
			// black-error single, 40 wherever a sacrifice fly is credited, and 36 in cases 37 and
			// 38.
			int result = iResult;
			// Set by branches that retire the batter, or the runner whose out stands in for the
			// batter's, and read once after the switch. Extra outs from double and triple plays
			// are added to Outs inside the branch. Those branches must not count the batter there
			// too.
			bool batterOut = false;
			// Codes 1 to 44 are handled except 23, 39, 41 and 42. Those, and any value outside the
			// range, fall to the default branch.
			switch (iResult)
			{
				// Home run, three runs: the runner from third, the runner from second, then the
				// batter. The two runner slots are cleared only at the end of the case, because
				// KeepScoreRun, PitcherAllowsRun and the earned-run checks all read runner data
				// from those slots.
				case 1: // home run
					
					g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
					g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
					// keepScore is the single score-sheet entry for this plate appearance. This
					// case fills its RBI, run, hit type and display string, while KSList receives
					// one run entry per scoring runner.
					g.keepScore.RBI = 3;
					g.keepScore.RunScored = 1;
					g.keepScore.HitType = 4;
					g.keepScore.AtBat = "***HR✓";
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					// PitcherAllowsRun is told the base the runner scored from: 3 here, 2 for the
					// runner from second.
					g.PlayerOn3rd.PitcherAllowsRun(g,3);
					// A run is earned only if ShouldBeOuts is at most 2 and the runner did not
					// reach on an error. ShouldBeOuts is raised on outs and also on error plays.
					// The earned run goes to the pitcher stored with the runner, which can differ
					// from the current PitcherCard after a pitching change.
					if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
					{
						g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
					}
					g.Runs += 1;
					g.PlayerOn2nd.Batter.Runs += 1;
					g.PlayerOn2nd.PitcherAllowsRun(g,2);
					if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
					{
						g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
					}
					// The batter's own run is charged to the current PitcherCard directly, not
					// through a base slot. CheckPitcherOfRecord runs after RunsAllowed changes,
					// and the earned test for this run looks only at ShouldBeOuts.
					g.Runs += 1;
					g.PitcherCard.RunsAllowed += 1;
					g.CheckPitcherOfRecord(g);
					if (g.ShouldBeOuts <= 2)
					{
						g.PitcherCard.EarnedRunsAllowed += 1;
					}
					// Both slots are emptied only now, after all scoring bookkeeping above has
					// read them.
					g.PlayerOn3rd.SetBatterOnBaseToNull();
					g.PlayerOn2nd.SetBatterOnBaseToNull();
					g.BatterResult = "HOMERUN (3 runs score)";
					// The batter gets the full home-run line and three RBIs. The pitcher is
					// charged one hit and one home run.
					g.PlayerCard.AtBats += 1;
					g.PlayerCard.Hits += 1;
					g.PlayerCard.RBI += 3;
					g.PlayerCard.Runs +=1;
					g.PlayerCard.Homeruns += 1;
					g.PitcherCard.HRAllowed += 1;
					g.PitcherCard.HitsAllowed += 1;
					break;
				// Triple. The run from third is scored first, then CheckGameOver decides whether
				// that single run already ended the game. If it did, the play is scored as a
				// one-run single instead of a two-run triple.
				case 2: // 3B

					g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					g.PlayerOn3rd.PitcherAllowsRun(g,3);
					if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
					{
						g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
					}
					// Walk-off branch. The runner from second only moves to third, the batter is
					// placed on first, and the return code becomes 4, so the caller sees a single.
					if(g.CheckGameOver(g))
					{
						g.keepScore.RBI = 1;
						g.keepScore.HitType = 1;
						g.keepScore.AtBat = "*1B";
						// TransferOnBaseData moves the second-base runner's state into the
						// third-base slot, and the second slot is then emptied. Every "runner on
						// 2nd to 3rd" in this method uses this pair.
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.PlayerOn1st.BatterReachesBase(g,false,false);
						g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
						result = 4;
						g.PlayerCard.AtBats += 1;
						g.PlayerCard.Hits += 1;
						g.PlayerCard.RBI += 1;
						g.PlayerCard.Singles += 1;
						g.PitcherCard.HitsAllowed += 1;
					}
					else
					{
						// No walk-off: the runner from second also scores and the batter takes
						// third, for two RBIs on the card.
						g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
						g.keepScore.RBI = 2;
						g.keepScore.HitType = 3;
						g.keepScore.AtBat = "**3B";
						g.Runs += 1;
						g.PlayerOn2nd.Batter.Runs += 1;
						g.PlayerOn2nd.PitcherAllowsRun(g,2);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
						{
							g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
						}
						// The batter takes the third slot, which held the runner who just scored.
						// The second slot is emptied after its runner's data has been read.
						g.PlayerOn3rd.BatterReachesBase(g,false,false);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.BatterResult = "TRIPLE (2 runs score); batter to 3rd";
						g.PlayerCard.AtBats += 1;
						g.PlayerCard.Hits += 1;
						g.PlayerCard.RBI += 2;
						g.PlayerCard.Triples += 1;
						g.PitcherCard.HitsAllowed += 1;
					}					
					break;
				// Double. Run handling mirrors the triple, but AtBats, Hits and HitsAllowed are
				// added once after the if/else, so they apply to both the walk-off single and the
				// full double.
				case 3: // 2B
					
					g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					g.PlayerOn3rd.PitcherAllowsRun(g,3);
					if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
					{
						g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
					}
					// A game-ending run from third turns the double into a one-run single
					// returning 4. Only RBI and Singles are added inside that branch; the shared
					// hit counters follow the if/else.
					if(g.CheckGameOver(g))
					{
						g.keepScore.RBI = 1;
						g.keepScore.HitType = 1;
						g.keepScore.AtBat = "*1B";
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.PlayerOn1st.BatterReachesBase(g,false,false);
						g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
						result = 4;
						g.PlayerCard.RBI += 1;
						g.PlayerCard.Singles += 1;
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
						g.keepScore.RBI = 2;
						g.keepScore.HitType = 2;
						g.keepScore.AtBat = "**2B";
						g.Runs += 1;
						g.PlayerOn2nd.Batter.Runs += 1;
						g.PlayerOn2nd.PitcherAllowsRun(g,2);
						// The earned-run rule used throughout has three outcomes. With
						// ShouldBeOuts at most 2 and a runner who neither reached nor advanced on
						// an error, the pitcher is charged an earned run at once. If the runner
						// only advanced on an error, an EarnedRunChanged entry is queued in
						// ERChangedList instead; it holds the pitcher ID, the current ShouldBeOuts
						// and a code of 1, 2 or 3. A runner who reached on an error gets neither.
						if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == false)
						{
							g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						// The third slot is emptied and the batter is placed on second, taking the
						// slot of the runner who scored.
						g.PlayerOn3rd.SetBatterOnBaseToNull();
						g.PlayerOn2nd.BatterReachesBase(g,false,false);
						// Secondary code 1 sends the batter on toward third. If the two runs
						// already ended the game, the double stands. Otherwise he is thrown out
						// and removed from second, and the out comes through batterOut.
						// ShouldBeOuts rises only when fewer than two outs are recorded.
						if(iResult2 == 1)
						{
							if(g.CheckGameOver(g))
							{
								g.BatterResult = "DOUBLE (2 runs score); Walk Off Hit; Game Over";
							}
							else
							{
								g.keepScore.AtBat = "**2B ota 8-4-5";
								batterOut = true;
								if(g.Outs < 2)
								{
									g.ShouldBeOuts += 1;
								}
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.BatterResult = "DOUBLE (2 runs score); batter out trying for 3rd 8-4-5";
								// Fielding credits for the play go to FieldingAssistPutoutError as
								// one encoded string. Each branch passes its own string matching
								// the fielders in its result text.
								g.FieldingAssistPutoutError(g,"x;1-8;1-4;2-5");
							}
						}
						else
						{
							g.BatterResult = "DOUBLE (2 runs score); batter to 2nd";
						}
						// The two RBIs are added only on the full double. The walk-off branch
						// above added its own single RBI.
						g.PlayerCard.RBI += 2;						
						g.PlayerCard.Doubles += 1;
					}
					g.PlayerCard.AtBats += 1;
					g.PlayerCard.Hits += 1;
					g.PitcherCard.HitsAllowed += 1;					
					break;
				// Single, resolved in two stages. First comes an optional black-error path for
				// secondary codes 6 and 8 when NP3BlackError is set. Then comes the regular
				// single, where the run from third scores and the secondary code decides what the
				// runner from second and the batter do.
				case 4: // single
					
					// Black 3B Error rules
					if(g.NP3BlackError == true)
					{
						// iResult2 = 6 or 8
						if(iResult2 == 6 || iResult2 == 8)
						{
							// Black-error path. The run from third is scored before the walk-off
							// test. The whole block ends with its own break, which leaves the
							// single case early, so none of the hit counters at the end of the
							// case are credited here.
							g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
							g.Runs += 1;
							g.PlayerOn3rd.Batter.Runs += 1;
							g.PlayerOn3rd.PitcherAllowsRun(g,3);
							// Next(101) returns 0 to 100 inclusive, giving 101 equally likely
							// values. With code 6 the test "above 51" passes for 52 to 100, which
							// is 49 of 101 values. With code 8 the test "above 13" passes for 14
							// to 100, which is 87 of 101. A passing value means a plain error
							// returning 20; a failing value means an error scored with a sacrifice
							// fly returning 40.
							int randomNumber = new Random().Next(101); // random number 0 through 100
							// if walk off
							if(g.CheckGameOver(g))
							{
								// With fewer than two outs the draw can turn the walk-off into a
								// sacrifice credit: RBI, SAF, return code 40 and the direct earned
								// test for the scoring runner. With two outs no sacrifice is
								// possible, so the play is always an error returning 20.
								if(g.Outs < 2)
								{
									if(iResult2 == 6) // f8-6
									{
										
										// For example, a draw of 60 on code 6 is a plain E-8
										// returning 20. A draw of 51 falls to the sacrifice branch
										// and returns 40.
										if(randomNumber > 51)
										{
											g.keepScore.AtBat = "E-8";
											g.BatterResult = "E-8 (1 run scores); Walk Off Error; Game Over";
											g.FieldingAssistPutoutError(g,"x;3-8");
											g.PlayerCard.AtBats += 1;
											g.TeamError();
											result = 20;
										}
										else
										{
											g.keepScore.RBI += 1;
											g.keepScore.AtBat = "*E-8 (SF)";
											if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
											{
												g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
											}
											g.PlayerCard.RBI += 1;
											g.PlayerCard.SAF += 1;
											result = 40;
											g.BatterResult = "E-8 (1 run scores; Walk Off; credit batter with SAF); runner on 3rd scores";
										}
									}
									else // f7-6
									{
										if(randomNumber > 13)
										{
											g.keepScore.AtBat = "E-7";
											g.BatterResult = "E-7 (1 run scores); Walk Off Error; Game Over";
											g.FieldingAssistPutoutError(g,"x;3-7");
											g.PlayerCard.AtBats += 1;
											g.TeamError();
											result = 20;
										}
										else
										{
											g.keepScore.RBI += 1;
											g.keepScore.AtBat = "*E-7 (SF)";
											if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
											{
												g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
											}
											g.PlayerCard.RBI += 1;
											g.PlayerCard.SAF += 1;
											result = 40;
											g.BatterResult = "E-7 (1 run scores; Walk Off; credit batter with SAF); runner on 3rd scores";
										}
									}
								}
								else
								{
									if(iResult2 == 6)
									{
										g.keepScore.AtBat = "E-8";
										g.BatterResult = "E-8 (1 run scores); Walk Off Error; Game Over";
										g.FieldingAssistPutoutError(g,"x;3-8");
									}
									else
									{
										g.keepScore.AtBat = "E-7";
										g.BatterResult = "E-7 (1 run scores); Walk Off Error; Game Over";
										g.FieldingAssistPutoutError(g,"x;3-7");
									}
									g.PlayerCard.AtBats += 1;
									g.TeamError();
									result = 20;
								}
								// After any walk-off variant only one run counts. The runner from
								// second stops at third, and the batter reaches first with the
								// second BatterReachesBase argument set, as on other plays where
								// the batter reaches through an error.
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,true,false);
							}
							else // no walk off
							{
								// Not a walk-off. The error counts toward ShouldBeOuts before the
								// checks below read it, though Outs does not change. For example,
								// one recorded out turns ShouldBeOuts from 1 into 2, which still
								// passes the "at most 2" tests.
								g.ShouldBeOuts += 1;
								if(g.Outs < 2)
								{
									if(iResult2 == 6) // f8-6
									{
										
										if(randomNumber > 51)
										{
											g.keepScore.AtBat = "E-8";
											// On the plain-error branch nothing is earned
											// directly. When the runner did not reach on an error,
											// an entry is queued with 2 if he had advanced on an
											// error and 3 otherwise.
											if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
											{
												EarnedRunChanged earnedChange;
												if(g.PlayerOn3rd.AdvancedOnError == true)
												{
													earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
												}
												else
												{
													earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
												}
												g.ERChangedList.Add(earnedChange);
											}
											g.BatterResult = "E-8 (2 runs score); runner on 3rd scores; runner on 2nd scores; batter to 2nd";
											g.FieldingAssistPutoutError(g,"x;3-8");
											g.PlayerCard.AtBats += 1;
											g.TeamError();
											result = 20;
										}
										else
										{
											// On the sacrifice branch keepScore.RBI is
											// incremented, not assigned. TeamError and the
											// fielding string are still applied, so the play
											// carries an error and a sacrifice at once.
											g.keepScore.RBI += 1;
											g.keepScore.AtBat = "*E-8 (SF)";
											if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
											{
												g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
											}
											else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
											{
												EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
												g.ERChangedList.Add(earnedChange);
											}
											g.PlayerCard.RBI += 1;
											g.PlayerCard.SAF += 1;
											result = 40;
											g.FieldingAssistPutoutError(g,"x;3-8");
											g.TeamError();
											g.BatterResult = "E-8 (2 run scores; credit batter with SAF); runner on 3rd scores; runner on 2nd scores; batter to 2nd";
										}
									}
									else // f7-6
									{
										if(randomNumber > 13)
										{
											g.keepScore.AtBat = "E-7";
											if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
											{
												EarnedRunChanged earnedChange;
												if(g.PlayerOn3rd.AdvancedOnError == true)
												{
													earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
												}
												else
												{
													earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
												}
												g.ERChangedList.Add(earnedChange);
											}
											g.BatterResult = "E-7 (2 runs score); runner on 3rd scores; runner on 2nd scores; batter to 2nd";
											g.FieldingAssistPutoutError(g,"x;3-7");
											g.PlayerCard.AtBats += 1;
											g.TeamError();
											result = 20;
										}
										else
										{
											g.keepScore.RBI += 1;
											g.keepScore.AtBat = "*E-7 (SF)";
											if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
											{
												g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
											}
											else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
											{
												EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
												g.ERChangedList.Add(earnedChange);
											}
											g.PlayerCard.RBI += 1;
											g.PlayerCard.SAF += 1;
											result = 40;
											g.FieldingAssistPutoutError(g,"x;3-7");
											g.TeamError();
											g.BatterResult = "E-7 (2 runs score; credit batter with SAF); runner on 3rd scores; runner on 2nd scores; batter to 2nd";
										}
									}
									// Both fewer-than-two-out variants also score the runner from
									// second. That run is never earned directly; it is only
									// queued, with 1 if he had advanced on an error and 2
									// otherwise, and the batter then reaches second with the error
									// flag.
									g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
									g.Runs += 1;
									g.PlayerOn2nd.Batter.Runs += 1;
									g.PlayerOn2nd.PitcherAllowsRun(g,2);
									if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
									{
										EarnedRunChanged earnedChange;
										if(g.PlayerOn2nd.AdvancedOnError == true)
										{
											earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,1);
										}
										else
										{
											earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
										}
										g.ERChangedList.Add(earnedChange);
									}
									g.PlayerOn3rd.SetBatterOnBaseToNull();
									g.PlayerOn2nd.BatterReachesBase(g,true,false);
								}
								else
								{
									// With two outs both runners score and the batter reaches
									// second. This is always an error returning 20, with no
									// earned-run entries for either run.
									g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
									g.Runs += 1;
									g.PlayerOn2nd.Batter.Runs += 1;
									g.PlayerOn2nd.PitcherAllowsRun(g,2);
									g.PlayerOn3rd.SetBatterOnBaseToNull();
									g.PlayerOn2nd.BatterReachesBase(g,true,false);
									if(iResult2 == 6)
									{
										g.keepScore.AtBat = "E-8";
										g.BatterResult = "E-8 (2 runs score); runner on 3rd scores; runner on 2nd scores; batter to 2nd";
										g.FieldingAssistPutoutError(g,"x;3-8");
									}
									else
									{
										g.keepScore.AtBat = "E-7";
										g.BatterResult = "E-7 (2 runs score); runner on 3rd scores; runner on 2nd scores; batter to 2nd";
										g.FieldingAssistPutoutError(g,"x;3-7");
									}
									g.TeamError();
									g.PlayerCard.AtBats += 1;
									result = 20;
								}
							}
							break;
						}
					}
					// Regular single. The runner from third scores before the secondary code is
					// examined, and his slot is cleared before anyone is moved into it.
					g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
					g.keepScore.RBI = 1;
					g.keepScore.HitType = 1;
					g.keepScore.AtBat = "*1B";
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					g.PlayerOn3rd.PitcherAllowsRun(g,3);
					if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
					{
						g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
					}
					else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
					{
						EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
						g.ERChangedList.Add(earnedChange);
					}
					g.PlayerOn3rd.SetBatterOnBaseToNull();
					// Tap-N-Go
					// Use ZZ checklist for OBC, no CF to 3B throw, run goes home, baserunner holds at 2nd
					bool obcHandled = false;
					// On-base-chart hold. For codes 1, 2 and 4, or code 5 with two outs,
					// OBC1RunnerOn2nd stops the runner from second at third. obcHandled then skips
					// the switch below, which is the only statement the unbraced if governs.
					if((iResult2 == 5 && g.Outs == 2) || iResult2 == 1 || iResult2 == 2 || iResult2 == 4)
					{
						if(g.OBC1RunnerOn2nd == true)
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "SINGLE (OBC); runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
							obcHandled = true;
						}
					}
					if(obcHandled == false)
					switch(iResult2)
					{
						// Code 0: each runner moves up one base and the batter takes first.
						case 0:
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
							break;
						// Code 1. If the run from third ended the game, the play stops there.
						// Otherwise a slow runner (Speed -1) is thrown out at home and any other
						// runner scores. The extra RBI for his run is added here and the base RBI
						// after the switch, so a two-run single gives 2.
						case 1: //Runner on 2nd
							if(g.CheckGameOver(g))
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
							}
							else if(g.PlayerOn2nd.Batter.Speed == -1) // slow
							{
								// Slow runner out at home. The out comes through batterOut, and
								// ShouldBeOuts rises only with fewer than two outs and a runner
								// who did not reach on an error. With two outs that out ends the
								// inning, so the batter is not placed on a base.
								g.KeepScoreOutTryScore(g.KSList,g.PlayerOn2nd.Batter.PlayerID,"ots 9-2");
								batterOut = true;
								if(g.Outs < 2 && g.PlayerOn2nd.ReachedOnError == false)
								{
									g.ShouldBeOuts += 1;
								}
								if(g.Outs == 2)
								{
									g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd out at home 9-2";
								}
								else
								{
									g.PlayerOn2nd.BatterReachesBase(g,false,false);
									g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd out at home 9-2; batter to 2nd";
								}
								g.FieldingAssistPutoutError(g,"x;1-9;2-2");
							}
							else
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
								g.keepScore.RBI = 2;
								g.keepScore.AtBat = "**1B";
								g.Runs += 1;
								g.PlayerOn2nd.Batter.Runs += 1;
								g.PlayerOn2nd.PitcherAllowsRun(g,2);
								if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == false)
								{
									g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
								}
								else if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
								{
									EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
									g.ERChangedList.Add(earnedChange);
								}
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (2 runs score); batter to 1st";
								g.PlayerCard.RBI += 1;
							}
							break;
						// Code 2 reverses the speed test of code 1. Only a fast runner (Speed 1)
						// scores from second, and anyone else is out at home.
						case 2:
                            if (g.CheckGameOver(g)) // game over
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
							}
							else if(g.PlayerOn2nd.Batter.Speed == 1) // fast 
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
								g.keepScore.RBI = 2;
								g.keepScore.AtBat = "**1B";
								g.Runs += 1;
								g.PlayerOn2nd.Batter.Runs += 1;
								g.PlayerOn2nd.PitcherAllowsRun(g,2);
								if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == false)
								{
									g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
								}
								else if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
								{
									EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
									g.ERChangedList.Add(earnedChange);
								}
								// The second slot is emptied and the batter immediately takes it,
								// going to second on the throw home.
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn2nd.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (2 runs score); batter to 2nd on the throw";
								g.PlayerCard.RBI += 1;
							}
							else
							{
								g.KeepScoreOutTryScore(g.KSList,g.PlayerOn2nd.Batter.PlayerID,"ots 9-2");
								batterOut = true;
								if(g.Outs < 2 && g.PlayerOn2nd.ReachedOnError == false)
								{
									g.ShouldBeOuts += 1;
								}
								if(g.Outs == 2)
								{
									g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd out at home 9-2";
								}
								else
								{
									g.PlayerOn2nd.BatterReachesBase(g,false,false);
									g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd out at home 9-2; batter to 2nd on throw";
								}
								g.FieldingAssistPutoutError(g,"x;1-9;2-2");
							}
							break;
						// Code 3: runners move up one base and the fielding team's first baseman
						// is reported injured. HomeTeamUp picks the fielding side, so the visiting
						// fielder is named when the home team bats.
						case 3: // injury result
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "SINGLE; runners advance 1 base; batter to 1st; first baseman injured for 4 games";
							if(g.HomeTeamUp == true)
							{
								// InjuryWarning is appended to, not replaced. Each entry starts
								// with a colon, so several injuries can build up before the text
								// is shown.
								g.InjuryWarning += string.Format(":{0} injured for {1} games",g.VisitFirstBaseFielder.ShortName,4);
							}
							else
							{
								g.InjuryWarning += string.Format(":{0} injured for {1} games",g.HomeFirstBaseFielder.ShortName,4);
							}
							break;
						// Code 4: the runner from second scores unless the first run already ended
						// the game. Unlike codes 1 and 2 there is no speed test. The batter takes
						// second on the throw, and the extra RBI is added here.
						case 4: //Runner on 2nd to home
							if(g.CheckGameOver(g)) // game over
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
							}
							else
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
								g.keepScore.RBI = 2;
								g.keepScore.AtBat = "**1B";
								g.Runs += 1;
								g.PlayerOn2nd.Batter.Runs += 1;
								g.PlayerOn2nd.PitcherAllowsRun(g,2);
								if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == false )
								{
									g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
								}
								else if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == true)
								{
									EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
									g.ERChangedList.Add(earnedChange);
								}
								g.PlayerOn2nd.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (2 runs score); batter to 2nd on throw home";
								g.PlayerCard.RBI += 1;
							}
							break;
						// Code 5: the runner from second scores only with two outs and otherwise
						// stops at third. A two-out code 5 reaches here only when the OBC hold
						// above did not apply.
						case 5: // Single to score run from 2nd, no throw to home (was home to 2nd)
							if(g.CheckGameOver(g)) // game over
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
							}
							else if(g.Outs == 2)
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
								g.keepScore.RBI = 2;
								g.keepScore.AtBat = "**1B";
								g.Runs += 1;
								g.PlayerOn2nd.Batter.Runs += 1;
								g.PlayerOn2nd.PitcherAllowsRun(g,2);
								if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == false )
								{
									g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
								}
								else if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
								{
									EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
									g.ERChangedList.Add(earnedChange);
								}
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (2 runs score); batter to 1st";
								g.PlayerCard.RBI += 1;
							}
							else
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
							}
							break;						
						// Code 6: a single plus an error by the centre fielder. After the second
						// run, CheckGameOver is asked again because that run may be the one that
						// ends the game. The second run is only ever queued, never earned
						// directly, and the batter reaches second with the third BatterReachesBase
						// argument set.
						case 6: // Single and E-8 (Runner on 2nd to home, error to right)
							if(g.CheckGameOver(g)) // game over
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
							}
							else
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
								g.keepScore.AtBat = "*1B E-8";
								g.Runs += 1;
								g.PlayerOn2nd.Batter.Runs += 1;
								g.PlayerOn2nd.PitcherAllowsRun(g,2);
								if(g.CheckGameOver(g)) // game over
								{
									g.PlayerOn2nd.BatterReachesBase(g,false,true);
									g.BatterResult = "Walk off hit and error; SINGLE and E-8 (2 runs score)";
								}
								else
								{
									if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
									{
										EarnedRunChanged earnedChange;
										if(g.PlayerOn2nd.AdvancedOnError == true)
										{
											earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
										}
										else
										{
											earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,3);
										}
										g.ERChangedList.Add(earnedChange);
									}
									g.PlayerOn2nd.BatterReachesBase(g,false,true);
									g.BatterResult = "SINGLE and E-8 (2 runs score); batter to 2nd on E-8";
								}
								g.FieldingAssistPutoutError(g,"x;3-8");
								g.TeamError();								
							}
							break;
						case 7: // Single and injury
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "SINGLE; runners advance 1 base; batter to 1st; third baseman injured for 3 games";
							if(g.HomeTeamUp == true)
							{
								g.InjuryWarning += string.Format(":{0} injured for {1} games",g.VisitThirdBaseFielder.ShortName,3);
							}
							else
							{
								g.InjuryWarning += string.Format(":{0} injured for {1} games",g.HomeThirdBaseFielder.ShortName,3);
							}
							break;
						// Code 8 queues an EarnedRunChanged entry with 3 for the runner from
						// second. It does so without checking ShouldBeOuts or that runner's error
						// flags.
						case 8: // Single and E-7 (Runner on 2nd to home, error 3B)
							if(g.CheckGameOver(g)) // walk off
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
							}
							else
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
								g.keepScore.AtBat = "*1B E-7";
								g.Runs += 1;
								g.PlayerOn2nd.Batter.Runs += 1;
								g.PlayerOn2nd.PitcherAllowsRun(g,2);
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,3);
								g.ERChangedList.Add(earnedChange);
								g.PlayerOn2nd.BatterReachesBase(g,false,true);
								g.BatterResult = "SINGLE and E-7 (2 runs score); batter to 2nd on E-7";
								g.FieldingAssistPutoutError(g,"x;3-7");
								g.TeamError();
							}
							break;
						// Code 9: no second run. The runner from second moves to third and the
						// batter takes the second slot on the throw.
						case 9: // Single: 1st to 2nd
							if(g.CheckGameOver(g)) // walk off
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
							}
							else
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (1 run scores); runner on 2nd to 3rd; batter to 2nd on throw";
							}
							break;
					}
					// Reached by every regular single path, including the out-at-home and injury
					// variants. Each gets one hit, one single and one RBI for the run from third;
					// paths where a second run scored added their extra RBI above.
					g.PlayerCard.AtBats += 1;
					g.PlayerCard.Hits += 1;
					g.PlayerCard.RBI += 1;
					g.PlayerCard.Singles += 1;
					g.PitcherCard.HitsAllowed += 1;
					break;
				// Single on which the run from third always scores. What follows depends on
				// whether stolen-base system 1 or the little-c first-pitch flag is active, on the
				// out count, and on the OBC hold flag.
				case 5: // single to score the run on first
					g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
					g.keepScore.RBI = 1;
					g.keepScore.HitType = 1;
					g.keepScore.AtBat = "*1B";
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					g.PlayerOn3rd.PitcherAllowsRun(g,3);
					if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
					{
						g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
					}
					else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
					{
						EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
						g.ERChangedList.Add(earnedChange);
					}
					g.PlayerOn3rd.SetBatterOnBaseToNull();
					if(g.CheckGameOver(g)) // game over
					{
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.PlayerOn1st.BatterReachesBase(g,false,false);
						g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
					}
					else if(g.NP3StolenBaseSystem == 1 || g.NP3LittleCFirstPitch)
					{
						// Under stolen-base system 1 or the little-c flag there is no steal. With
						// two outs the runner from second scores unless OBC1RunnerOn2nd holds him
						// at third; with fewer outs he stops at third. The result text mentions
						// the missing steal attempt only when stolen-base system 1 is not the
						// reason.
						if(g.Outs == 2)
						{
							if(g.OBC1RunnerOn2nd == true)
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (OBC); runner on 3rd scores; runner on 2nd to 3rd; batter to first";
							}
							else
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
								g.keepScore.RBI = 2;
								g.keepScore.AtBat = "**1B";
								g.Runs += 1;
								g.PlayerOn2nd.Batter.Runs += 1;
								g.PlayerOn2nd.PitcherAllowsRun(g,2);
								if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == false)
								{
									g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
								}
								else if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
								{
									EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
									g.ERChangedList.Add(earnedChange);
								}
								g.PlayerOn1st.BatterReachesBase(g,false,false);
								g.BatterResult = "SINGLE (2 runs score)";
								g.PlayerCard.RBI += 1;
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								// CheckGameOver is asked again after the second run, since that
								// run may end the game. The result text is then finished with
								// either the walk-off ending or the batter-to-first ending.
								if(g.CheckGameOver(g)) // game over
								{
									g.BatterResult += "; Walk Off Hit; Game Over";
								}
								else
								{
									g.BatterResult += "; batter to 1st";
								}
							}
						}
						else
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							if(g.NP3StolenBaseSystem == 1)
							{
								g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd to 3rd; batter 1st";
							}
							else
							{
								g.BatterResult = "SINGLE (No steal attempt during plate appearance); runner on 3rd scores; runner on 2nd to 3rd; batter 1st";
							}
						}
					}
					else if(g.Outs == 2)
					{
						// With neither flag set, the batter is credited with a steal of second,
						// and the ball and strike count is set to one and one with
						// KeepBallStrikeCount turned on. With two outs and OBC1RunnerOn2nd, the
						// runner from second stops at third and the batter is placed on second.
						if(g.OBC1RunnerOn2nd == true)
						{
							g.keepScore.StolenBases += 1;
							g.keepScore.AtBat = "*1B sb";
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.BatterReachesBase(g,false,false);
							g.BallCount = 1;
							g.StrikeCount = 1;
							g.BatterResult = "SINGLE (OBC); runner on 3rd scores; runner on 2nd to 3rd; batter steals 2nd; 1 ball, 1 strike";
							g.PlayerCard.SBA += 1;
							g.PlayerCard.SB += 1;
							g.KeepBallStrikeCount = true;
						}
						else
						{
							// Two outs without the OBC hold: both runners score and the batter
							// goes to second with the count at one and one. The steal, its
							// counters and KeepBallStrikeCount are applied only if the second run
							// did not end the game.
							g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
							g.keepScore.RBI = 2;
							g.keepScore.AtBat = "**1B";
							g.Runs += 1;
							g.PlayerOn2nd.Batter.Runs += 1;
							g.PlayerOn2nd.PitcherAllowsRun(g,2);
							if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == false)
							{
								g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
							}
							else if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerOn2nd.BatterReachesBase(g,false,false);
							g.BallCount = 1;
							g.StrikeCount = 1;
							g.BatterResult = "SINGLE (2 runs score)";
							g.PlayerCard.RBI += 1;
							if(g.CheckGameOver(g))
							{
								g.BatterResult += "; Walk Off Hit; Game Over";
							}
							else
							{
								g.keepScore.StolenBases += 1;
								g.keepScore.AtBat = "**1B sb";
								g.BatterResult += "; batter steals 2nd; 1 ball, 1 strike";
								g.PlayerCard.SBA += 1;
								g.PlayerCard.SB += 1;
								g.KeepBallStrikeCount = true;
							}
						}
					}
					else
					{
						// Fewer than two outs: the runner from second takes third, the batter
						// steals second and the count is set to one ball, one strike.
						g.keepScore.StolenBases += 1;
						g.keepScore.AtBat = "*1B sb";
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.BatterReachesBase(g,false,false);
						g.BallCount = 1;
						g.StrikeCount = 1;
						g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd to 3rd; batter steals 2nd; 1 ball, 1 strike";
						g.PlayerCard.SBA += 1;
						g.PlayerCard.SB += 1;
						g.KeepBallStrikeCount = true;
					}
					// Common single credit for every branch of this case. Two-run branches added
					// their extra RBI above.
					g.PlayerCard.AtBats += 1;
					g.PlayerCard.Hits += 1;
					g.PlayerCard.RBI += 1;
					g.PlayerCard.Singles += 1;
					g.PitcherCard.HitsAllowed += 1;
					break;
				// Walk. The walk only fills first, so neither runner is forced and no run scores.
				// When neither runner reached on an error, both AdvancedOnError flags are cleared,
				// which changes how the earned-run checks treat any later run by them.
				case 6: // walk
					g.keepScore.AtBat = "BB";
					g.PlayerOn1st.BatterReachesBase(g,false,false);
					g.BatterResult = "WALK; batter to 1st (bases loaded)";
					g.PlayerCard.Walks += 1;
					g.PitcherCard.BattersWalked += 1; 
					// An intentional walk overwrites the score string and result text set just
					// above. It adds to the intentional counters on top of the ordinary walk
					// counters already raised.
					if(g.IntentionalWalk == true)
					{
						g.keepScore.AtBat = "iBB";
						g.PlayerCard.IBB += 1;
						g.PitcherCard.IntentionalWalks += 1; 
						g.BatterResult = "WALK (Intentional); batter to 1st (bases loaded)";
					}
					if(g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
					{
						g.PlayerOn3rd.AdvancedOnError = false;
						g.PlayerOn2nd.AdvancedOnError = false;
					}
					break;
				// Hit by pitch is handled like the walk: only first is filled, the same
				// AdvancedOnError reset applies, and NP3HBPTracking is called after the card
				// counters change.
				case 7: // hbp
					g.keepScore.AtBat = "HBP";
					g.PlayerOn1st.BatterReachesBase(g,false,false);
					g.BatterResult = "HBP; batter to 1st (bases loaded)";
					g.PlayerCard.HBP += 1;
					g.PitcherCard.BattersHit += 1;
					BaseballGame.NP3HBPTracking(g);
					if(g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
					{
						g.PlayerOn3rd.AdvancedOnError = false;
						g.PlayerOn2nd.AdvancedOnError = false;
					}
					break;
				// Case 8 depends only on outs. With two outs it is an E-4: the run from third
				// scores, the runner from second moves up with AdvancedOnError set, and the batter
				// reaches first through the error. This path raises ShouldBeOuts and makes no
				// earned-run entry. With fewer outs it is a pop out with runners holding.
				case 8:
					if(g.Outs == 2)
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.AtBat = "E-4";
						g.ShouldBeOuts += 1;
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn3rd.AdvancedOnError = true;
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.PlayerOn1st.BatterReachesBase(g,true,false);
						g.BatterResult = "E-4; runner on 3rd scores; runner on 2nd to 3rd; batter to first";
						g.FieldingAssistPutoutError(g,"x;3-4");
						g.TeamError();
					}
					else
					{
						g.keepScore.AtBat = "4";
						batterOut = true;
						g.ShouldBeOuts += 1;
						g.BatterResult = "Pop fly out 4; runners hold";
						g.FieldingAssistPutoutError(g,"x;2-4");
					}
					g.PlayerCard.AtBats += 1;
					break;
				// The runner from third scores in both branches, so Runs and his run total rise
				// before the outs test. Charging the pitcher and the earned-run handling happen
				// inside each branch.
				case 9: // bunt popout P90 or extra hit
					g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					// With two outs the play becomes a single returning 4. Otherwise it is an E-5,
					// and the runner from second moves to third flagged AdvancedOnError.
					if(g.Outs == 2)
					{
						g.keepScore.RBI = 1;
						g.keepScore.HitType = 1;
						g.keepScore.AtBat = "*1B";
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.PlayerOn1st.BatterReachesBase(g,false,false);
						g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
						g.PlayerCard.Hits += 1;
						g.PlayerCard.RBI += 1;
						g.PlayerCard.Singles += 1;
						g.PitcherCard.HitsAllowed += 1;
						result = 4;
					}
					else
					{
						g.keepScore.AtBat = "E-5";
						// The error counts toward ShouldBeOuts before the earned test. The scoring
						// run is only queued, with 2 or 3 depending on the runner's
						// AdvancedOnError flag.
						g.ShouldBeOuts += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange;
							if(g.PlayerOn3rd.AdvancedOnError == true)
							{
								earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
							}
							else
							{
								earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							}
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn3rd.AdvancedOnError = true;
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.PlayerOn1st.BatterReachesBase(g,true,false);
						g.BatterResult = "E-5; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
						g.FieldingAssistPutoutError(g,"x;3-5");
						g.TeamError();
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Bunt pop out with runners holding. The secondary code picks the fielder: 2 gives
				// popout 5, 1 gives popout 4, and any other value gives popout 6.
				case 10: // bunt - 5
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(iResult2 == 2) // 1st
					{
						g.keepScore.AtBat = "5";
						g.BatterResult = "Popout 5";
						g.FieldingAssistPutoutError(g,"x;2-5");
					}
					else if(iResult2 == 1) // 3rd
					{
						g.keepScore.AtBat = "4";
						g.BatterResult = "Popout 4";
						g.FieldingAssistPutoutError(g,"x;2-4");
					}
					else
					{
						g.keepScore.AtBat = "6";
						g.BatterResult = "Popout 6";
						g.FieldingAssistPutoutError(g,"x;2-6");
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Fly to left. With two outs it is just the out. Otherwise the runner from third
				// is thrown out at home for a double play: Outs rises here for him and batterOut
				// adds the batter at the end. From one out that is 1 + 1 + 1 = 3 and the inning
				// ends with the slots untouched. From no outs it is 2, and the runner from second
				// takes third.
				case 11: // fly 7
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "7";
						g.BatterResult = "Fly out 7";
						g.FieldingAssistPutoutError(g,"x;2-7");
					}
					else if(g.Outs == 1)
					{
						g.KeepScoreOutTryScore(g.KSList,g.PlayerOn3rd.Batter.PlayerID,"ots 7-2");
						g.keepScore.AtBat = "DP 7-2";
						g.Outs += 1;
						// Here ShouldBeOuts counts the runner's out unconditionally. The no-out
						// branch below skips it when the runner reached on an error.
						g.ShouldBeOuts += 1;
						g.BatterResult = "DP; Fly out 7; runner on 3rd out at home 7-2";
						g.FieldingAssistPutoutError(g,"7;1-7;2-7;2-2");
					}
					else
					{
						g.KeepScoreOutTryScore(g.KSList,g.PlayerOn3rd.Batter.PlayerID,"ots 7-2");
						g.keepScore.AtBat = "DP 7-2";
						g.Outs += 1;
						if(g.PlayerOn3rd.ReachedOnError == false)
						{
							g.ShouldBeOuts += 1;
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.BatterResult = "DP; Fly out 7; runner on 3rd out at home 7-2; runner on 2nd to 3rd";
						g.FieldingAssistPutoutError(g,"7;1-7;2-7;2-2");
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Fly out with runners holding. Secondary codes 0 to 3 give fielders 7, 8, 9 and
				// 5, and any other value gives 6. Only the result text differs between two outs
				// and fewer.
				case 12: // fly out
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						if(iResult2 == 0)
						{
							g.keepScore.AtBat = "7";
							g.BatterResult = "Fly out 7";
							g.FieldingAssistPutoutError(g,"x;2-7");
						}
						else if(iResult2 == 1)
						{
							g.keepScore.AtBat = "8";
							g.BatterResult = "Fly out 8";
							g.FieldingAssistPutoutError(g,"x;2-8");
						}
						else if(iResult2 == 2)
						{
							g.keepScore.AtBat = "9";
							g.BatterResult = "Fly out 9";
							g.FieldingAssistPutoutError(g,"x;2-9");
						}
						else if(iResult2 == 3)
						{
							g.keepScore.AtBat = "5";
							g.BatterResult = "Pop fly out 5";
							g.FieldingAssistPutoutError(g,"x;2-5");
						}
						else
						{
							g.keepScore.AtBat = "6";
							g.BatterResult = "Fly out 6";
							g.FieldingAssistPutoutError(g,"x;2-6");
						}
					}
					else
					{
						if(iResult2 == 0) // caught at the track
						{
							g.keepScore.AtBat = "7";
							g.BatterResult = "Fly out 7; runners hold";
							g.FieldingAssistPutoutError(g,"x;2-7");
						}
						else if(iResult2 == 1) // smoked right at the GO
						{
							g.keepScore.AtBat = "8";
							g.BatterResult = "Fly out 8; runners hold";
							g.FieldingAssistPutoutError(g,"x;2-8");
						}
						else if(iResult2 == 2) // deep over first
						{
							g.keepScore.AtBat = "9";
							g.BatterResult = "Fly out 9; runners hold";
							g.FieldingAssistPutoutError(g,"x;2-9");
						}
						else if(iResult2 == 3) // popped up
						{
							g.keepScore.AtBat = "5";
							g.BatterResult = "Pop fly out 5; runners hold";
							g.FieldingAssistPutoutError(g,"x;2-5");
						}
						else
						{
							g.keepScore.AtBat = "6";
							g.BatterResult = "Fly out 6; runners hold"; // right on top of the base, but can't handle as infielders
							g.FieldingAssistPutoutError(g,"x;2-6");
						}
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Strikeout. Secondary 0 is a plain K. Any other value is a dropped third strike
				// with the batter thrown out at first, and with fewer than two outs runners may go
				// on the throw. If both are fast, the run scores and the runner from second takes
				// third; if only the runner on third is fast, he scores and the other holds;
				// otherwise both hold.
				case 13:
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(iResult2 == 0)
					{
						g.keepScore.AtBat = "K";
						g.BatterResult = "K";
						g.PlayerCard.Strikeouts += 1;
						g.PitcherCard.BattersStruckout += 1;
						g.FieldingAssistPutoutError(g,"x;2-2");
					}
					else
					{
						if(g.Outs == 2)
						{
							g.keepScore.AtBat = "K 2-3";
							g.BatterResult = "K (catcher drops third strike); batter out at 1st 2-3";								
						}
						else if(g.PlayerOn3rd.Batter.Speed == 1 && g.PlayerOn2nd.Batter.Speed == 1)
						{
							g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
							g.keepScore.AtBat = "K 2-3";
							g.Runs += 1;
							g.PlayerOn3rd.Batter.Runs += 1;
							g.PlayerOn3rd.PitcherAllowsRun(g,3);
							// A run on the dropped third strike is never earned directly. It is
							// queued when ShouldBeOuts is at most 2 and the runner did not reach
							// on an error, with 2 if he had advanced on an error and 3 otherwise.
							if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange;
								if(g.PlayerOn3rd.AdvancedOnError == true)
								{
									earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
								}
								else
								{
									earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
								}
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "K (catcher drops third strike; FC batter out at 1st; 2-3); runner on 3rd scores; runner on 2nd to 3rd";
						}
						else if(g.PlayerOn3rd.Batter.Speed == 1 && g.PlayerOn2nd.Batter.Speed != 1)
						{
							g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
							g.keepScore.AtBat = "K 2-3";
							g.Runs += 1;
							g.PlayerOn3rd.Batter.Runs += 1;
							g.PlayerOn3rd.PitcherAllowsRun(g,3);
							if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange;
								if(g.PlayerOn3rd.AdvancedOnError == true)
								{
									earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
								}
								else
								{
									earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
								}
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.BatterResult = "K (catcher drops third strike; FC; batter out at 1st; 2-3 ); runner on 3rd scores; runner on 2nd holds";							
						}
						else
						{
							g.keepScore.AtBat = "K 2-3";
							g.BatterResult = "K (catcher drops third strike); batter out at 1st 2-3; runners on 2nd and 3rd hold";								
						}
						g.PlayerCard.Strikeouts += 1;
						g.PitcherCard.BattersStruckout += 1;
						g.FieldingAssistPutoutError(g,"x;1-2;2-3");
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Ground ball to the left side. Runners hold with two outs or the infield in.
				// Otherwise the run scores, the runner from second takes third and the batter gets
				// an RBI. Secondary 1 is 5-3 and anything else 6-3.
				case 14:
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						if(iResult2 == 1)
						{
							g.keepScore.AtBat = "5-3";
							g.BatterResult = "Groundout 5-3";
							g.FieldingAssistPutoutError(g,"x;1-5;2-3");
						}
						else
						{
							g.keepScore.AtBat = "6-3";
							g.BatterResult = "Groundout 6-3";
							g.FieldingAssistPutoutError(g,"x;1-6;2-3");
						}
					}
					else if(g.InfieldIn == true)
					{
						if(iResult2 == 1)
						{
							g.keepScore.AtBat = "5-3";
							g.BatterResult = "Groundout 5-3; runners hold";
							g.FieldingAssistPutoutError(g,"x;1-5;2-3");
						}
						else
						{
							g.keepScore.AtBat = "6-3";
							g.BatterResult = "Groundout 6-3; runners hold";
							g.FieldingAssistPutoutError(g,"x;1-6;2-3");
						}
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						if(iResult2 == 1)
						{
							g.keepScore.AtBat = "*5-3";
							g.BatterResult = "Groundout 5-3; runner on 3rd scores; runner on 2nd to 3rd";
							g.FieldingAssistPutoutError(g,"x;1-5;2-3");
						}
						else
						{
							g.keepScore.AtBat = "*6-3";
							g.BatterResult = "Groundout 6-3; runner on 3rd scores; runner on 2nd to 3rd";
							g.FieldingAssistPutoutError(g,"x;1-6;2-3");
						}
						g.PlayerCard.RBI += 1;
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Groundout with runners holding in every branch. Secondary 1 is 1-3 and any other
				// value 5-3; only the result text depends on the out count.
				case 15:
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(iResult2 == 1) // tag runner from 2nd to 3rd
					{
						g.keepScore.AtBat = "1-3";
						if(g.Outs == 2)
						{
							g.BatterResult = "Groundout 1-3";
						}
						else
						{
							g.BatterResult = "Groundout 1-3; runners hold";								
						}
						g.FieldingAssistPutoutError(g,"x;1-1;2-3");
					}
					else
					{
						g.keepScore.AtBat = "5-3";
						if(g.Outs == 2)
						{
							g.BatterResult = "Groundout 5-3";
						}
						else
						{
							g.BatterResult = "Groundout 5-3; runners hold";								
						}
						g.FieldingAssistPutoutError(g,"x;1-5;2-3");
					}
					g.PlayerCard.AtBats += 1;
					break;
				// The out count decides the size of the play. With two outs it is a single fly
				// out. With one out, Outs + 1 here plus the batter ends the inning as a double
				// play. With no outs, Outs + 2 here plus the batter gives a triple play. No slots
				// are cleared in the multi-out branches because each reaches three outs.
				case 16: // double play
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						if(iResult2 == 2)
						{
							g.keepScore.AtBat = "8";
							g.BatterResult = "Fly out 8";
							g.FieldingAssistPutoutError(g,"x;2-8");
						}
						else if(iResult2 == 1)
						{
							g.keepScore.AtBat = "7";
							g.BatterResult = "Fly out 7";
							g.FieldingAssistPutoutError(g,"x;2-7");
						}
						else
						{
							g.keepScore.AtBat = "9";
							g.BatterResult = "Fly out 9";
							g.FieldingAssistPutoutError(g,"x;2-9");
						}
					}
					else if(g.Outs == 1)
					{
						g.Outs += 1;
						g.ShouldBeOuts += 1;
						if(iResult2 == 2)
						{
							g.keepScore.AtBat = "DP 8-5";
							g.BatterResult = "Double Play; 8-5";
							g.FieldingAssistPutoutError(g,"2;1-8;2-8;2-5");
						}
						else if(iResult2 == 1)
						{
							g.keepScore.AtBat = "DP 7-5";
							g.BatterResult = "Double Play; 7-5";
							g.FieldingAssistPutoutError(g,"0;1-7;2-7;2-5");
						}
						else
						{
							g.keepScore.AtBat = "DP 9-4";
							g.BatterResult = "Double Play; 9-4";
							g.FieldingAssistPutoutError(g,"5;1-9;2-9;2-4");
						}
					}
					else
					{
						g.Outs += 2;
						if(iResult2 == 2)
						{
							g.keepScore.AtBat = "TP 8-5-4";
							g.BatterResult = "Triple Play; 8-5-4";
							g.FieldingAssistPutoutError(g,"x;1-8;1-5;2-8;2-5;2-4");
						}
						else if(iResult2 == 1)
						{
							g.keepScore.AtBat = "TP 7-5-4";
							g.BatterResult = "Triple Play; 7-5-4";
							g.FieldingAssistPutoutError(g,"x;1-7;1-5;2-7;2-5;2-4");
						}
						else
						{
							g.keepScore.AtBat = "TP 9-4-5";
							g.BatterResult = "Triple Play; 9-4-5";
							g.FieldingAssistPutoutError(g,"x;1-9;1-4;2-9;2-4;2-5");
						}
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Foul out to second. With two outs or the OBC2RunnerOn3rd hold, runners stay.
				// Otherwise the runner from third tags and is out at home. From one out the extra
				// out plus the batter ends the inning. From no outs the third slot is emptied, and
				// the runner from second holds under OBC2RunnerOn2nd or otherwise takes third.
				case 17: // foul 4 out
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "4";
						g.BatterResult = "Foul out 4";
						g.FieldingAssistPutoutError(g,"x;2-4");
					}
					else if(g.OBC2RunnerOn3rd == true)
					{
						g.keepScore.AtBat = "4";
						g.BatterResult = "Foul out 4 (OBC); runners hold";
						g.FieldingAssistPutoutError(g,"x;2-4");
					}
					else
					{
						// The runner's out counts toward ShouldBeOuts only if he did not reach on
						// an error. The batter's out was already counted at the top of the case.
						if(g.PlayerOn3rd.ReachedOnError == false)
						{
							g.ShouldBeOuts += 1;
						}
						if(g.Outs == 1)
						{
							g.keepScore.AtBat = "DP 4-2";
							g.Outs += 1;
							g.BatterResult = "DP (Foul out 4); runner on 3rd out at home (4-2)";
							g.FieldingAssistPutoutError(g,"l;1-4;2-4;2-2");
						}
						else
						{
							g.Outs += 1;
							if(g.OBC2RunnerOn2nd == true)
							{
								g.keepScore.AtBat = "DP 4-2";
								g.PlayerOn3rd.SetBatterOnBaseToNull();
								g.BatterResult = "DP (Foul out 4 OBC-2B); runner on 3rd out at home (4-2); runner on 2nd holds";
								g.FieldingAssistPutoutError(g,"l;1-4;2-4;2-2");
							}
							else
							{
								g.keepScore.AtBat = "DP 4-2";
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.BatterResult = "DP (Foul out 4); runner on 3rd out at home (4-2); runner on 2nd to 3rd";
								g.FieldingAssistPutoutError(g,"l;1-4;2-4;2-2");
							}
						}
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Line drive with the runner doubled off second when there are fewer than two
				// outs. From one out the inning ends (1 + 1 + 1). From no outs the second slot is
				// emptied and the runner on third stays. Secondary 1 is the 4-6 version and
				// anything else 3-6.
				case 18: // lineout 3 or (4)
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						if(iResult2 == 1)
						{
							g.keepScore.AtBat = "4";
							g.BatterResult = "Lineout 4";
							g.FieldingAssistPutoutError(g,"x;2-4");
						}
						else
						{
							g.keepScore.AtBat = "3";
							g.BatterResult = "Lineout 3";
							g.FieldingAssistPutoutError(g,"x;2-3");
						}
					}
					else if(g.Outs == 1)
					{
						g.Outs += 1;
						g.ShouldBeOuts += 1;
						if(iResult2 == 1)
						{
							g.keepScore.AtBat = "DP 4-6";
							g.BatterResult = "DP (Lineout 4); runner on 2nd out (4-6)";
							g.FieldingAssistPutoutError(g,"m;1-4;2-4;2-6");
						}
						else
						{
							g.keepScore.AtBat = "DP 3-6";
							g.BatterResult = "DP (Lineout 3); runner on 2nd out (3-6)";
							g.FieldingAssistPutoutError(g,"o;1-3;2-3;2-6");
						}
					}
					else
					{
						g.Outs += 1;
						if(g.PlayerOn2nd.ReachedOnError == false)
						{
							g.ShouldBeOuts += 1;
						}
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						if(iResult2 == 1)
						{
							g.keepScore.AtBat = "DP 4-6";
							g.BatterResult = "DP (Lineout 4); runner on 2nd out (4-6)";
							g.FieldingAssistPutoutError(g,"m;1-4;2-4;2-6");
						}
						else
						{
							g.keepScore.AtBat = "DP 3-6";
							g.BatterResult = "DP (Lineout 3); runner on 2nd out (3-6)";
							g.FieldingAssistPutoutError(g,"o;1-3;2-3;2-6");
						}
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Ground ball with a possible double play. With two outs it is a routine
				// groundout; under OBC3RunnerOn3rd the runners hold. Otherwise the run from third
				// scores before the InfieldIn branch, and ShouldBeOuts rises even on the
				// infield-in paths where the batter is not retired.
				case 19: // DP - Groundout (IR if speed or 2 outs)
					if(g.Outs == 2)
					{
						batterOut = true;
						g.ShouldBeOuts += 1;
						if(iResult2 == 0)
						{
							g.keepScore.AtBat = "4-3";
							g.BatterResult = "Groundout 4-3";
							g.FieldingAssistPutoutError(g,"x;1-4;2-3");
						}
						else
						{
							g.keepScore.AtBat = "6-3";
							g.BatterResult = "Groundout 6-3";
							g.FieldingAssistPutoutError(g,"x;1-6;2-3");
						}
					}
					else if(g.OBC3RunnerOn3rd == true)
					{
						g.keepScore.AtBat = "6-3";
						batterOut = true;
						g.ShouldBeOuts += 1;
						g.BatterResult = "Groundout 6-3 (OBC); runners hold";
						g.FieldingAssistPutoutError(g,"x;1-6;2-3");
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.ShouldBeOuts += 1;
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						// Direct earned credit for the run from third applies only with the
						// infield back. With the infield in, that run comes on a fielder's choice
						// plus a catcher error, and no earned-run entry is made for it.
						if(g.InfieldIn == false)
						{
							if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
							{
								g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
							}
							else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == true)
							{
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
								g.ERChangedList.Add(earnedChange);
							}
						}
						if(g.InfieldIn == true)
						{
							// Infield in. A fast runner on second follows in and scores, and the
							// batter reaches second on the error; a slower runner takes third and
							// the batter still reaches second. If the first run ends the game, the
							// runner from second stops at third, the batter goes to first with one
							// RBI, and batterOut stays false.
							if(g.PlayerOn2nd.Batter.Speed == 1)
							{	
								if(g.CheckGameOver(g)) // walk off
								{
									g.keepScore.RBI = 1;
									g.keepScore.AtBat = "*FC walk off";
									g.PlayerCard.RBI += 1;									
									g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
									g.PlayerOn2nd.SetBatterOnBaseToNull();
									g.PlayerOn1st.BatterReachesBase(g,false,false);
									g.BatterResult = "Walk off FC; runner at 3rd safe at home; runner on 2nd to 3rd; batter to 1st";
								}
								else
								{
									g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
									g.keepScore.RBI = 1;
									g.keepScore.AtBat = "FC E-2";
									g.Runs += 1;
									g.PlayerOn2nd.Batter.Runs += 1;
									g.PlayerOn2nd.PitcherAllowsRun(g,2);
									if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
									{
										EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,3);
										g.ERChangedList.Add(earnedChange);
									}
									g.PlayerOn2nd.BatterReachesBase(g,false,true);
									g.PlayerOn3rd.SetBatterOnBaseToNull();
									if(iResult2 == 0)
									{
										g.BatterResult = "FC and E-2 (2 runs score); runner at 3rd safe at home (A-2B E-C);runner on 2nd scores; batter to 2nd";
										g.FieldingAssistPutoutError(g,"x;1-4;3-2");
									}
									else
									{
										g.BatterResult = "FC and E-2 (2 runs score); runner at 3rd safe at home (A-SS E-C);runner on 2nd scores; batter to 2nd";
										g.FieldingAssistPutoutError(g,"x;1-6;3-2");
									}
									g.TeamError();
								}
							}
							else
							{
								if(g.CheckGameOver(g)) // walk off
								{
									g.keepScore.RBI = 1;
									g.keepScore.AtBat = "*FC walk off";
									g.PlayerCard.RBI += 1;
									g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
									g.PlayerOn2nd.SetBatterOnBaseToNull();
									g.PlayerOn1st.BatterReachesBase(g,false,false);
									g.BatterResult = "Walk off FC; runner at 3rd safe at home; runner on 2nd to 3rd; batter to 1st";
								}
								else
								{
									g.keepScore.AtBat = "FC E-2";
									g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
									g.PlayerOn2nd.SetBatterOnBaseToNull();
									if(iResult2 == 0)
									{
										g.BatterResult = "FC and E-2 (1 run scores); runner at 3rd safe at home (A-2B E-C);runner on 2nd to 3rd; batter to 2nd";
										g.FieldingAssistPutoutError(g,"x;1-4;3-2");
									}
									else
									{
										g.BatterResult = "FC and E-2 (1 run scores); runner at 3rd safe at home (A-SS E-C);runner on 2nd to 3rd; batter to 2nd";
										g.FieldingAssistPutoutError(g,"x;1-6;3-2");
									}
									g.PlayerOn2nd.BatterReachesBase(g,false,true);
									g.TeamError();
								}
							}
						}
						else 
						{
							// Infield back. The batter is retired at first on every path, the
							// runner from second takes third and one RBI is given. The result text
							// marks a walk-off when CheckGameOver reports the run ended the game.
							if(g.CheckGameOver(g))
							{
								g.keepScore.RBI = 1;
								batterOut = true;
								g.PlayerCard.RBI += 1;
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								if(iResult2 == 0) 
								{
									g.keepScore.AtBat = "*4-3 walk off";
									g.BatterResult = "Walk off Groundout (4-3); runner at 3rd scores; runner on 2nd to 3rd; batter out at 1st";
									g.FieldingAssistPutoutError(g,"x;1-4;2-3");
								}
								else
								{
									g.keepScore.AtBat = "*6-3 walk off";
									g.BatterResult = "Walk off Groundout (6-3); runner at 3rd scores; runner on 2nd to 3rd; batter out at 1st";
									g.FieldingAssistPutoutError(g,"x;1-6;2-3");
								}
							}
							else
							{
								batterOut = true;
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.PlayerCard.RBI += 1;
								if(iResult2 == 0)
								{									
									g.keepScore.RBI = 1;
									g.keepScore.AtBat = "*4-3";
									g.BatterResult = "Groundout 4-3; runner on 3rd scores; runner on 2nd to 3rd";
									g.FieldingAssistPutoutError(g,"x;1-4;2-3");
								}
								else
								{
									g.keepScore.RBI = 1;
									g.keepScore.AtBat = "*6-3";
									g.BatterResult = "Groundout 6-3; runner on 3rd scores; runner on 2nd to 3rd";
									g.FieldingAssistPutoutError(g,"x;1-6;2-3");
								}
							}
						}
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Pop up that injures fielders. The injury warning is built first from the
				// secondary code (2, 1 or any other value) for the fielding team's shortstop and
				// left fielder, with HomeTeamUp choosing the side. Then the play is resolved: a
				// pop out with two outs, otherwise a sacrifice fly scoring the runner from third.
				case 20:
					if(iResult2 == 2) // 2-2, 4-4
					{
						if(g.HomeTeamUp == true)
						{
							g.InjuryWarning += string.Format(":{0} injured for 2 games\n{1} injured for 4 games",g.VisitShortStopFielder.ShortName,g.VisitLeftFielder.ShortName);
						}
						else
						{
							g.InjuryWarning += string.Format(":{0} injured for 2 games\n{1} injured for 4 games",g.HomeShortStopFielder.ShortName,g.HomeLeftFielder.ShortName);
						}
					}
					else if(iResult2 == 1) // 3-3, 2-2
					{
						if(g.HomeTeamUp == true)
						{
							g.InjuryWarning += string.Format(":{0} injured for 3 games\n{1} injured for 2 games",g.VisitShortStopFielder.ShortName,g.VisitLeftFielder.ShortName);
						}
						else
						{
							g.InjuryWarning += string.Format(":{0} injured for 3 games\n{1} injured for 2 games",g.HomeShortStopFielder.ShortName,g.HomeLeftFielder.ShortName);
						}
					}
					else // rem
					{
						if(g.HomeTeamUp == true)
						{
							g.InjuryWarning += string.Format(":{0} injured for remainder of game",g.VisitShortStopFielder.ShortName);
						}
						else
						{
							g.InjuryWarning += string.Format(":{0} injured for remainder of game",g.HomeShortStopFielder.ShortName);
						}
					}
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "6";
						if(iResult2 == 2)
						{
							g.BatterResult = "Popout 6; SS injured for 2 games; LF injured for 4 games";
						}
						else if(iResult2 == 1)
						{
							g.BatterResult = "Popout 6; SS injured for 3 games; LF injured for 2 games";
						}
						else
						{
							g.BatterResult = "Popout 6; SS injured for remainder of game";
						}
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*SF 6";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						if(iResult2 == 2)
						{
							g.BatterResult = "SAF 6; runner on 3rd scores; runner on 2nd to 3rd; SS injured for 2 games; LF injured for 4 games";
						}
						else if(iResult2 == 1)
						{
							g.BatterResult = "SAF 6; runner on 3rd scores; runner on 2nd to 3rd; SS injured for 3 games; LF injured for 2 games";
						}
						else
						{
							g.BatterResult = "SAF 6; runner on 3rd scores; runner on 2nd to 3rd; SS injured for remainder of game";
						}
						g.PlayerCard.RBI += 1;
						// AtBats is lowered here and raised after the if/else, so a sacrifice
						// leaves the at-bat count unchanged while the pop out adds one. For
						// example, 100 at-bats becomes 99 here and 100 again below.
						g.PlayerCard.AtBats -= 1;
						g.PlayerCard.SAF += 1;
						result = 40;
					}		
					g.FieldingAssistPutoutError(g,"x;2-6");
					g.PlayerCard.AtBats += 1;
					break;
				// Sacrifice fly to right. With two outs or OBC2RunnerOn3rd it is a plain fly out.
				// Otherwise the run scores, and the runner from second tags only if fast and not
				// held by OBC2RunnerOn2nd. The AtBats increment and fielding credit after the
				// if/else apply to every branch, offset on the sacrifice by the decrement inside
				// it.
				case 21: // SF 9 - Tap-N-Go rule
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "9";
						g.BatterResult = "Fly out 9";
					}
					else if(g.OBC2RunnerOn3rd == true)
					{
						g.BatterResult = "Fly out 9 (OBC); runners hold";
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*SF 9";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.SetBatterOnBaseToNull();
						if(g.PlayerOn2nd.Batter.Speed == 1)
						{
							if(g.OBC2RunnerOn2nd == true) // OBC-2B
							{
								g.BatterResult = "SAF 9 (OBC-2B); runner on 3rd scores; runner on 2nd holds";
							}
							else
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.BatterResult = "SAF 9; runner on 3rd scores; runner on 2nd to 3rd";
							}
						}
						else
						{
							g.BatterResult = "SAF 9; runner on 3rd scores; runner on 2nd holds";
						}
						g.PlayerCard.RBI += 1;
						g.PlayerCard.AtBats -= 1;
						g.PlayerCard.SAF += 1;
						result = 40;
					}
					g.PlayerCard.AtBats += 1;
					g.FieldingAssistPutoutError(g,"x;2-9");
					break;
				// Sacrifice fly to left; the runner from second always holds. Here AtBats is
				// raised inside the non-sacrifice branches instead of pairing a decrement with a
				// later increment as cases 20, 21 and 29 do.
				case 22: // SF 7
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "7";
						g.BatterResult = "Fly out 7";
						g.PlayerCard.AtBats += 1;
					}
					else if(g.OBC2RunnerOn3rd == true)
					{
						g.keepScore.AtBat = "7";
						g.BatterResult = "Fly out 7 (OBC); runners hold";
						g.PlayerCard.AtBats += 1;
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*SF 7";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.SetBatterOnBaseToNull();
						g.BatterResult = "SAF 7; runner on 3rd scores; runner on 2nd holds";
						g.PlayerCard.RBI += 1;
						g.PlayerCard.SAF += 1;
						result = 40;
					}
					g.FieldingAssistPutoutError(g,"x;2-7");
					break;
				// Sacrifice fly to centre. The runner from second takes third unless
				// OBC2RunnerOn2nd holds him, and AtBats is raised only on the two non-sacrifice
				// branches.
				case 24: // SF 8
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "8";
						g.BatterResult = "Fly out 8";
						g.PlayerCard.AtBats += 1;
					}
					else if(g.OBC2RunnerOn3rd == true)
					{
						g.keepScore.AtBat = "8";
						g.BatterResult = "Fly out 8 (OBC); runners hold";
						g.PlayerCard.AtBats += 1;
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*SF 8";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
							g.ERChangedList.Add(earnedChange);
						}
						if(g.OBC2RunnerOn2nd == true) // OBC-2B
						{
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 8 (OBC-2B); runner on 3rd scores; runner on 2nd holds";
						}
						else
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 8; runner on 3rd scores; runner on 2nd to 3rd";
						}
						g.PlayerCard.RBI += 1;
						g.PlayerCard.SAF += 1;
						result = 40;
					}
					g.FieldingAssistPutoutError(g,"x;2-8");
					break;
				// Ground ball to second. Unless there are two outs, the run from third scores and
				// Runs rises before the InfieldIn test. With the infield in the play becomes a
				// single returning 4; with it back, a groundout retiring the batter. Both paths
				// give one RBI after the branch.
				case 25: // Groundout 4-3 4-unassisted - Tap-N-Go rule
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "4-3";
						batterOut = true;
						g.ShouldBeOuts += 1;
						g.BatterResult = "Groundout 4-3";
						g.FieldingAssistPutoutError(g,"x;1-4;2-3");
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*4-3";
						g.Runs += 1;
						if(g.InfieldIn == true)
						{
							g.keepScore.AtBat = "*1B";
							g.PlayerOn3rd.Batter.Runs += 1;
							g.PlayerOn3rd.PitcherAllowsRun(g,3);
							if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
							{
								g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
							}
							else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							// The return code 4 together with the hit counters below makes the
							// caller and the cards treat this grounder as a single.
							result = 4;
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "SINGLE; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
							g.PlayerCard.Hits += 1;
							g.PlayerCard.Singles += 1;
							g.PitcherCard.HitsAllowed += 1;
						}
						else
						{
							batterOut = true;
							g.ShouldBeOuts += 1;
							g.PlayerOn3rd.Batter.Runs += 1;
							g.PlayerOn3rd.PitcherAllowsRun(g,3);
							if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
							{
								g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
							}
							else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "Groundout 4-3; runner on 3rd scores; runner on 2nd to 3rd";
							g.FieldingAssistPutoutError(g,"x;1-4;2-3");
						}			
						g.PlayerCard.RBI += 1;
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Same resolution as case 24, but to right field. The runner from second advances
				// unless OBC2RunnerOn2nd holds him.
				case 26: // SF 9
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "9";
						g.BatterResult = "Fly out 9";
						g.PlayerCard.AtBats += 1;
					}
					else if(g.OBC2RunnerOn3rd == true)
					{
						g.keepScore.AtBat = "9";
						g.BatterResult = "Fly out 9 (OBC); runners hold";
						g.PlayerCard.AtBats += 1;
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*SF 9";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
							g.ERChangedList.Add(earnedChange);
						}
						if(g.OBC2RunnerOn2nd == true) // OBC-2B
						{
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 9 (OBC-2B); runner on 3rd scores; runner on 2nd holds";
						}
						else
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 9; runner on 3rd scores; runner on 2nd to 3rd";
						}
						g.PlayerCard.RBI += 1;
						g.PlayerCard.SAF += 1;
						result = 40;
					}
					g.FieldingAssistPutoutError(g,"x;2-9");
					break;
				// Result depends on the pitcher's control. With ControlRating above 0 it is a walk
				// like case 6, without the intentional-walk check, and returns 6. At 0 or below
				// the batter fouls out to first with runners holding.
				case 27: // walk at P 2 control 4+ and fly at P0 control
					if(g.PitcherCard.ControlRating > 0)
					{
						g.keepScore.AtBat = "BB";
						result = 6;
						g.PlayerOn1st.BatterReachesBase(g,false,false);
						g.BatterResult = "WALK; batter to 1st (bases loaded)";
						g.PlayerCard.Walks += 1;
						g.PitcherCard.BattersWalked += 1;
						if(g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn2nd.ReachedOnError == false)
						{
							g.PlayerOn3rd.AdvancedOnError = false;
							g.PlayerOn2nd.AdvancedOnError = false;
						}
					}
					else
					{
						g.keepScore.AtBat = "3";
						batterOut = true;
						g.ShouldBeOuts += 1;
						g.BatterResult = "Foul out 3";
						g.FieldingAssistPutoutError(g,"x;2-3");
						g.PlayerCard.AtBats += 1;
					}
					break;
				// With a KRating of 8 or more this is a strikeout returning 13. Otherwise it is a
				// fly ball. With two outs the secondary code only picks the outfielder. With fewer
				// outs, codes 0, 4 and 5 are sacrifice flies to left, centre and right unless
				// OBC2RunnerOn3rd holds the runner. Other codes are fly outs with runners holding.
				// batterOut and ShouldBeOuts are set before any test, so every branch retires the
				// batter.
				case 28: // strikout at 8+K rating
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.PitcherCard.KRating >= 8)
					{
						g.keepScore.AtBat = "K";
						result = 13;
						g.BatterResult = "K";
						g.PlayerCard.Strikeouts += 1;
						g.PitcherCard.BattersStruckout += 1;
						g.PlayerCard.AtBats += 1;
						g.FieldingAssistPutoutError(g,"x;2-2");
					}
					else if(g.Outs == 2)
					{
						if(iResult2 == 2)
						{
							g.keepScore.AtBat = "8";
							g.BatterResult = "Fly out 8";
							g.FieldingAssistPutoutError(g,"x;2-8");
						}
						else if(iResult2 == 3)
						{
							g.keepScore.AtBat = "9";
							g.BatterResult = "Fly out 9";
							g.FieldingAssistPutoutError(g,"x;2-9");
						}
						else if(iResult2 == 0 || iResult2 == 1)
						{
							g.keepScore.AtBat = "7";
							g.BatterResult = "Fly out 7";
							g.FieldingAssistPutoutError(g,"x;2-7");
						}
						else if(iResult2 == 4)
						{
							g.keepScore.AtBat = "8";
							g.BatterResult = "Fly out 8";
							g.FieldingAssistPutoutError(g,"x;2-8");
						}
						else
						{
							g.keepScore.AtBat = "9";
							g.BatterResult = "Fly out 9";
							g.FieldingAssistPutoutError(g,"x;2-9");
						}
						g.PlayerCard.AtBats += 1;
					}
					else
					{
						if(iResult2 == 0)
						{
							// On each sacrifice code, AtBats is added only on the OBC hold branch,
							// so the sacrifice itself leaves it unchanged.
							if(g.OBC2RunnerOn3rd == true)
							{
								g.keepScore.AtBat = "7";
								g.BatterResult = "Fly out 7 (OBC); runners hold";
								g.PlayerCard.AtBats += 1;
							}
							else
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
								g.keepScore.RBI = 1;
								g.keepScore.AtBat = "*SF 7";
								g.Runs += 1;
								g.PlayerOn3rd.Batter.Runs += 1;
								g.PlayerOn3rd.PitcherAllowsRun(g,3);
								if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
								{
									g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
								}
								else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
								{
									EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
									g.ERChangedList.Add(earnedChange);
								}
								g.PlayerOn3rd.SetBatterOnBaseToNull();
								g.BatterResult = "SAF 7; runner on 3rd scores; runner on 2nd holds";
								g.PlayerCard.RBI += 1;
								g.PlayerCard.SAF += 1;
								result = 40;
							}
							g.FieldingAssistPutoutError(g,"x;2-7");
						}
						else if(iResult2 == 4)
						{
							if(g.OBC2RunnerOn3rd == true)
							{
								g.keepScore.AtBat = "8";
								g.BatterResult = "Fly out 8 (OBC); runners hold";
								g.PlayerCard.AtBats += 1;
							}
							else
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
								g.keepScore.RBI = 1;
								g.keepScore.AtBat = "*SF 8";
								g.Runs += 1;
								g.PlayerOn3rd.Batter.Runs += 1;
								g.PlayerOn3rd.PitcherAllowsRun(g,3);
								if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
								{
									g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
								}
								else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
								{
									EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
									g.ERChangedList.Add(earnedChange);
								}
								if(g.OBC2RunnerOn2nd == true) // OBC-2B
								{
									g.PlayerOn3rd.SetBatterOnBaseToNull();
									g.BatterResult = "SAF 8 (OBC-2B); runner on 3rd scores; runner on 2nd holds";
								}
								else
								{
									g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
									g.PlayerOn2nd.SetBatterOnBaseToNull();
									g.BatterResult = "SAF 8; runner on 3rd scores; runner on 2nd to 3rd";
								}
								g.PlayerCard.RBI += 1;
								g.PlayerCard.SAF += 1;
								result = 40;
							}
							g.FieldingAssistPutoutError(g,"x;2-8");
						}
						else if(iResult2 == 5)
						{
							if(g.OBC2RunnerOn3rd == true)
							{
								g.keepScore.AtBat = "9";
								g.BatterResult = "Fly out 9 (OBC); runners hold";
								g.PlayerCard.AtBats += 1;
							}
							else
							{
								g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
								g.keepScore.RBI = 1;
								g.keepScore.AtBat = "*SF 9";
								g.Runs += 1;
								g.PlayerOn3rd.Batter.Runs += 1;
								g.PlayerOn3rd.PitcherAllowsRun(g,3);
								if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
								{
									g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
								}
								else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
								{
									EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
									g.ERChangedList.Add(earnedChange);
								}
								g.PlayerOn3rd.SetBatterOnBaseToNull();
								// On the sacrifice to right, the runner from second advances only
								// if fast and not held by OBC2RunnerOn2nd.
								if(g.PlayerOn2nd.Batter.Speed == 1)
								{
									if(g.OBC2RunnerOn2nd == true) // OBC-2B
									{
										g.PlayerOn3rd.SetBatterOnBaseToNull();
										g.BatterResult = "SAF 9 (OBC-2B); runner on 3rd scores; runner on 2nd holds";
									}
									else
									{
										g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
										g.PlayerOn2nd.SetBatterOnBaseToNull();
										g.BatterResult = "SAF 9; runner on 3rd scores; runner on 2nd to 3rd";
									}
								}
								else
								{
									g.BatterResult = "SAF 9; runner on 3rd scores; runner on 2nd holds";
								}
								g.PlayerCard.RBI += 1;
								g.PlayerCard.SAF += 1;
								result = 40;
							}
							g.FieldingAssistPutoutError(g,"x;2-9");
						}
						else
						{					
							// Remaining codes: 1 is a fly out 7, 2 a fly out 8, and any other
							// value a fly out 9, all with runners holding and one at-bat added.
							if(iResult2 == 1)
							{
								g.keepScore.AtBat = "7";
								g.BatterResult = "Fly out 7; runners hold";
								g.FieldingAssistPutoutError(g,"x;2-7");
							}
							else if(iResult2 == 2)
							{
								g.keepScore.AtBat = "8";
								g.BatterResult = "Fly out 8; runners hold";
								g.FieldingAssistPutoutError(g,"x;2-8");
							}
							else
							{
								g.keepScore.AtBat = "9";
								g.BatterResult = "Fly out 9; runners hold";
								g.FieldingAssistPutoutError(g,"x;2-9");
							}
							g.PlayerCard.AtBats += 1;
						}				
					}
					break;
				// Foul fly to centre, handled like case 24 but using the AtBats
				// decrement-then-increment pairing. The two-out branch sets no score string.
				case 29: // foul fly ball
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.BatterResult = "Fly out 8";
					}
					else if(g.OBC2RunnerOn3rd == true)
					{
						g.keepScore.AtBat = "8";
						g.BatterResult = "Fly out 8 (OBC); runners hold";
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*SF 8";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						if(g.OBC2RunnerOn2nd == true) // OBC-2B
						{
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 8 (OBC-2B); runner on 3rd scores; runner on 2nd holds";
						}
						else
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 8; runner on 3rd scores; runner on 2nd to 3rd";
						}
						g.PlayerCard.RBI += 1;
						g.PlayerCard.AtBats -= 1;
						g.PlayerCard.SAF += 1;
						result = 40;
					}
					g.FieldingAssistPutoutError(g,"x;2-8");
					g.PlayerCard.AtBats += 1;
					break;
				// Fly to right. A slow runner on third (Speed -1) is doubled off at home, and any
				// other runner scores on a sacrifice fly. The two-out and OBC2RunnerOn3rd branches
				// are plain fly outs.
				case 30: // fly 9
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "9";
						g.BatterResult = "Fly out 9";
						g.FieldingAssistPutoutError(g,"x;2-9");
					}
					else if(g.OBC2RunnerOn3rd == true)
					{
						g.keepScore.AtBat = "9";
						g.BatterResult = "Fly out 9 (OBC); runners hold";
						g.FieldingAssistPutoutError(g,"x;2-9");
					}
					else if(g.PlayerOn3rd.Batter.Speed == -1)
					{
						g.keepScore.AtBat = "DP 9-2";
						// The runner's out is added here and the batter's at the end. The Outs ==
						// 2 test below is therefore true only when the play began with one out,
						// and the inning then ends. From no outs the count becomes 1 here and 2
						// after the batter, and the runner from second takes third unless
						// OBC2RunnerOn2nd holds him.
						g.Outs += 1;
						if(g.PlayerOn3rd.ReachedOnError == false)
						{
							g.ShouldBeOuts += 1;
						}
						if(g.Outs == 2)
						{
							g.BatterResult = "DP; Fly out 9; runner on 3rd out at home 9-2";
						}
						else if(g.OBC2RunnerOn2nd == true)// OBC-2B
						{
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.BatterResult = "DP; Fly out 9 (OBC-2B); runner on 3rd out at home 9-2; runner on 2nd holds";
						}
						else
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "DP; Fly out 9; runner on 3rd out at home 9-2; runner on 2nd to 3rd";
						}
						g.FieldingAssistPutoutError(g,"9;1-9;2-9;2-2");
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*SF 9";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						// If the sacrifice run ends the game, the third slot is cleared and the
						// walk-off is noted. Otherwise the runner from second tags to third unless
						// OBC2RunnerOn2nd holds him.
						if(g.CheckGameOver(g))
						{
							if(g.Outs < 2)
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							}
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 9 (WALK OFF); runner on 3rd scores;";
						}
						else if(g.OBC2RunnerOn2nd == true) // OBC-2B
						{
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 9; runner on 3rd scores; (OBC) runner on 2nd holds";
						}
						else
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "SAF 9; runner on 3rd scores; runner on 2nd to 3rd";
						}
						g.PlayerCard.RBI += 1;
						// The decrement here and the increment after the branches leave AtBats
						// unchanged for the sacrifice.
						g.PlayerCard.AtBats -= 1;
						g.PlayerCard.SAF += 1;
						result = 40;
						g.FieldingAssistPutoutError(g,"x;2-9");
					}
					g.PlayerCard.AtBats += 1;
					break;
				// Error by the shortstop. The batter reaches first through the error on every
				// branch, and ShouldBeOuts counts the play. With two outs the run from third
				// scores, and on secondary 1 with a fast runner on second the second run can score
				// too. With fewer outs the runners hold and the bases are loaded. No earned-run
				// entries are made.
				case 31: // E-6 (bases loaded)
					g.ShouldBeOuts += 1;
					g.PlayerOn1st.BatterReachesBase(g,true,false);
					if(g.Outs == 2)
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.AtBat = "E-6";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						g.PlayerOn3rd.SetBatterOnBaseToNull();
						// Secondary 1 with a slower runner sends him to third with AdvancedOnError
						// set. Any other secondary code moves him up without setting the flag.
						if(iResult2 == 1)
						{
							if(g.PlayerOn2nd.Batter.Speed == 1)
							{
								if(g.CheckGameOver(g))
								{
									g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
									g.PlayerOn2nd.SetBatterOnBaseToNull();
									g.PlayerOn1st.BatterReachesBase(g,false,false);
									g.BatterResult = "E-6 (1 run scores); Walk Off Error; Game Over";
								}
								else
								{
									g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
									g.Runs += 1;
									g.PlayerOn2nd.Batter.Runs += 1;
									g.PlayerOn2nd.PitcherAllowsRun(g,2);
									g.PlayerOn2nd.SetBatterOnBaseToNull();
									g.BatterResult = "E-6 (2 runs score); batter to 1st";
								}
							}
							else
							{
								g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
								g.PlayerOn3rd.AdvancedOnError = true;
								g.PlayerOn2nd.SetBatterOnBaseToNull();
								g.BatterResult = "E-6; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
							}
						}
						else
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "E-6; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
						}
					}
					else
					{
						g.keepScore.AtBat = "E-6";
						g.BatterResult = "E-6; runners hold; batter to 1st (bases loaded)";
					}
					g.PlayerCard.AtBats += 1;
					g.TeamError();
					g.FieldingAssistPutoutError(g,"x;3-6");
					break;
				// Error by the second baseman. The run from third scores, the runner from second
				// takes third flagged AdvancedOnError, and the batter reaches first through the
				// error. The run is earned directly only with the infield back and a runner clear
				// of both error flags. Otherwise, if ShouldBeOuts is at most 2 and he did not
				// reach on an error, it is queued with 3.
				case 32: // E-4
					g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
					g.keepScore.AtBat = "E-4";
					g.ShouldBeOuts += 1;
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					g.PlayerOn3rd.PitcherAllowsRun(g,3);
					if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false && g.InfieldIn == false)
					{
						g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
					}
					else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
					{
						EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
						g.ERChangedList.Add(earnedChange);
					}
					g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
					g.PlayerOn3rd.AdvancedOnError = true;
					g.PlayerOn2nd.SetBatterOnBaseToNull();
					g.PlayerOn1st.BatterReachesBase(g,true,false);
					g.BatterResult = "E-4; runner on 3rd scores; runner on 2nd to 3rd; batter to first";
					// The RBI and the marked score string are given only with fewer than two outs
					// and the infield back.
					if(g.Outs < 2 && g.InfieldIn == false)
					{
						g.keepScore.AtBat = "*E-4";
						g.PlayerCard.RBI += 1;
					}
					g.PlayerCard.AtBats += 1;
					g.TeamError();
					g.FieldingAssistPutoutError(g,"x;3-4");
					break;
				// Error by the left fielder. With two outs both runners score unless the first run
				// ends the game, and the batter reaches second. With fewer outs the run from third
				// scores, the runner from second takes third flagged AdvancedOnError, the batter
				// reaches second, and a 0 to 100 draw decides whether a sacrifice fly is also
				// credited.
				case 33: // E-7 - Tap-N-Go rule pg. 130
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.AtBat = "E-7";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.CheckGameOver(g)) // walk off
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "E-7 (1 run scores); Walk Off Error; Game Over";
						}
						else
						{
							g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
							g.Runs += 1;
							g.PlayerOn2nd.Batter.Runs += 1;
							g.PlayerOn2nd.PitcherAllowsRun(g,2);
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.PlayerOn2nd.BatterReachesBase(g,true,false); // tap-n-go
							g.BatterResult = "E-7 (2 runs score); batter to 2nd on throw home";
						}
						g.PlayerCard.AtBats += 1;
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.AtBat = "E-7";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						Random rnd = new Random();
						int randomNumber = rnd.Next(101); // random number 0 through 100
						// Values 12 to 100 (89 of 101) give a plain error, and the run is only
						// queued. Values 0 to 11 (12 of 101) credit a sacrifice fly, return 40 and
						// apply the usual direct or queued earned rule.
						if(randomNumber > 11)
						{
							if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange;
								if(g.PlayerOn3rd.AdvancedOnError == true)
								{
									earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
								}
								else
								{
									earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
								}
								g.ERChangedList.Add(earnedChange);
							}
							g.BatterResult = "E-7; runner on 3rd scores; runner on 2nd to 3rd; batter to 2nd on throw home";
							g.PlayerCard.AtBats += 1;
						}
						else
						{
							g.keepScore.AtBat = "*E-7 (SF)";
							if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
							{
								g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
							}
							else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerCard.RBI += 1;
							g.PlayerCard.SAF += 1;
							result = 40;
							g.BatterResult = "E-7; runner on 3rd scores (credit batter with SAF); runner on 2nd to 3rd; batter to 2nd on throw home";
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn3rd.AdvancedOnError = true; 
						g.PlayerOn2nd.BatterReachesBase(g,true,false); // tap-n-go
					}	
					g.TeamError();
					g.FieldingAssistPutoutError(g,"x;3-7");
					break;
				// Groundout to second. With two outs it is a routine out. With the infield in and
				// no OBC3RunnerOn3rd hold, the runner from third is out at home in a rundown, the
				// runner from second takes third and the batter reaches second. With the infield
				// back, the run scores with an RBI.
				case 34: // Groundout 4-3
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "4-3";
						g.BatterResult = "Groundout 4-3";
						g.FieldingAssistPutoutError(g,"x;1-4;2-3");
					}
					else if(g.InfieldIn == true)
					{
						if(g.OBC3RunnerOn3rd == true)
						{
							g.keepScore.AtBat = "4-3";
							g.BatterResult = "Groundout 4-3 (OBC); runners hold";
							g.FieldingAssistPutoutError(g,"x;1-4;2-3");
						}
						else
						{
							g.keepScore.AtBat = "FC 4-2-5";
							// The third slot's reached-on-error flag and pitcher are saved before
							// TransferOnBaseData overwrites that slot. The batter placed on second
							// then inherits that pitcher and error flag from the runner who was
							// put out.
							bool hasError = g.PlayerOn3rd.ReachedOnError;
							PlayerCardClass store = g.PlayerOn3rd.Pitcher;
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.BatterReachesBase(g,hasError,false); // back on 2nd
							g.PlayerOn2nd.Pitcher = store;
							g.BatterResult = "FC 4-2-5; runner on 3rd out at home; runner on 2nd to 3rd; batter to 2nd on rundown";
							g.FieldingAssistPutoutError(g,"x;1-4;1-2;2-5");
						}
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.AtBat = "*4-3";
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.BatterResult = "Groundout 4-3; runner on 3rd scores; runner on 2nd to 3rd";
						g.FieldingAssistPutoutError(g,"x;1-4;2-3");
						g.PlayerCard.RBI += 1;
					}
					g.PlayerCard.AtBats += 1;
					break;
				// With two outs it is a groundout. With the infield in the ball gets through for a
				// single returning 4: the run from third scores, and the runner from second scores
				// too unless the game has ended or OBC1RunnerOn2nd holds him. With the infield
				// back it is a groundout scoring the run from third.
				case 35: // Groundout 4-3 or 6-3
					if(g.Outs == 2)
					{
						batterOut = true;
						g.ShouldBeOuts += 1;
						if(iResult2 == 1)
						{
							g.keepScore.AtBat = "FC 4-3";
							g.BatterResult = "Groundout 4-3";
							g.FieldingAssistPutoutError(g,"x;1-4;2-3");
						}
						else
						{
							g.keepScore.AtBat = "FC 6-3";
							g.BatterResult = "Groundout 6-3";
							g.FieldingAssistPutoutError(g,"x;1-6;2-3");
						}
					}
					else if(g.InfieldIn == true)
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.HitType = 1;
						g.keepScore.AtBat = "*1B";
						result = 4;
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						if(g.CheckGameOver(g))
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "SINGLE (1 run scores); Walk Off Hit; Game Over";
							g.PlayerCard.RBI += 1;
						}
						else if(g.OBC1RunnerOn2nd == true)
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "SINGLE (OBC); runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
							g.PlayerCard.RBI += 1;
						}
						else
						{
							g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
							g.Runs += 1;
							g.PlayerOn2nd.Batter.Runs += 1;
							g.PlayerOn2nd.PitcherAllowsRun(g,2);
							if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false && g.PlayerOn2nd.AdvancedOnError == false)
							{
								g.PlayerOn2nd.Pitcher.EarnedRunsAllowed += 1;
							}
							else if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "SINGLE (2 runs score); batter to 1st";
							g.PlayerCard.RBI += 2;
						}
						g.PlayerCard.Hits += 1;
						g.PlayerCard.Singles += 1;
						g.PitcherCard.HitsAllowed += 1;
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.Runs += 1;
						batterOut = true;
						g.ShouldBeOuts += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							// The code in the queued entry is chosen by the secondary code (3 for
							// 1, 2 otherwise), not by the runner's AdvancedOnError flag as in most
							// other cases.
							EarnedRunChanged earnedChange;
							if(iResult2 == 1)
							{
								earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							}
							else
							{
								earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
							}
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						if(iResult2 == 1)
						{
							g.keepScore.AtBat = "*4-3";
							g.BatterResult = "Groundout 4-3; runner on 3rd scores; runner on 2nd to 3rd";
							g.FieldingAssistPutoutError(g,"x;1-4;2-3");
						}
						else
						{
							g.keepScore.AtBat = "*6-3";
							g.BatterResult = "Groundout 6-3; runner on 3rd scores; runner on 2nd to 3rd";
							g.FieldingAssistPutoutError(g,"x;1-6;2-3");
						}
						g.PlayerCard.RBI += 1;
					}
					g.PlayerCard.AtBats += 1;
					break;
				// With two outs this is a strikeout returning 13. Otherwise it is a fly ball.
				// Under OBC2RunnerOn3rd the runners hold: secondary 0 goes to centre, 1 or 2 to
				// right, and other values leave no result text. Without that hold the run scores
				// on a sacrifice fly, and only a ball to right (secondary 2) lets the runner from
				// second tag, unless OBC2RunnerOn2nd holds him.
				case 36: // Tap-N-Go rule
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "K";
						result = 13;
						g.BatterResult = "K";
						g.PlayerCard.Strikeouts += 1;
						g.PlayerCard.AtBats += 1;
						g.PitcherCard.BattersStruckout += 1;
						g.FieldingAssistPutoutError(g,"x;2-2");
					}
					else
					{
						if(g.OBC2RunnerOn3rd == true)
						{
							switch(iResult2)
							{
								case 0: // CF
									g.keepScore.AtBat = "8";
									g.FieldingAssistPutoutError(g,"x;2-8");
									g.BatterResult = "Fly out 8 (OBC); runners hold";
									break;
								case 1:
								case 2: // LF or RF
									g.keepScore.AtBat = "9";
									g.FieldingAssistPutoutError(g,"x;2-9");
									g.BatterResult = "Fly out 9 (OBC); runners hold";
									break;
							}
							g.PlayerCard.AtBats += 1;
						}
						else
						{
							g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
							g.keepScore.RBI = 1;
							g.Runs += 1;
							g.PlayerOn3rd.Batter.Runs += 1;
							g.PlayerOn3rd.PitcherAllowsRun(g,3);
							if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
							{
								g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
							}
							else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerOn3rd.SetBatterOnBaseToNull();
							if(iResult2 == 2) // RF
							{
								g.keepScore.AtBat = "*SF 9";
								if(g.OBC2RunnerOn2nd == true) // OBC-2B
								{
									g.PlayerOn3rd.SetBatterOnBaseToNull();
									g.BatterResult = "SAF 9 (OBC-2B); runner on 3rd scores; runner on 2nd holds";
								}
								else
								{
									g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
									g.PlayerOn2nd.SetBatterOnBaseToNull();
									g.BatterResult = "SAF 9; runner on 3rd scores; runner on 2nd to 3rd";
								}
								g.FieldingAssistPutoutError(g,"x;2-9");
							}
							else if(iResult2 == 1) //LF
							{
								g.keepScore.AtBat = "*SF 9";
								g.BatterResult = "SAF 9; runner on 3rd scores; runner on 2nd holds";
								g.FieldingAssistPutoutError(g,"x;2-9");
							}
							else // CF
							{
								g.keepScore.AtBat = "*SF 8";
								g.BatterResult = "SAF 8; runner on 3rd scores; runner on 2nd holds";
								g.FieldingAssistPutoutError(g,"x;2-8");
							}
							g.PlayerCard.RBI += 1;
							g.PlayerCard.SAF += 1;
							result = 40;
						}
					}
					break;
				// Groundout to third. With two outs it is a routine out. With the infield in, an
				// E-5 fills the bases with the runner on third flagged AdvancedOnError and no out
				// recorded. With the infield back, the run scores with an RBI.
				case 37: // Groundout 5-3
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "5-3";
						batterOut = true;
						g.ShouldBeOuts += 1;
						g.BatterResult = "Groundout 5-3";
						g.FieldingAssistPutoutError(g,"x;1-5;2-3");
					}
					else if(g.InfieldIn == true)
					{
						g.keepScore.AtBat = "E-5";
						g.ShouldBeOuts += 1;
						g.PlayerOn1st.BatterReachesBase(g,true,false);
						g.PlayerOn3rd.AdvancedOnError = true;
						g.BatterResult = "E-5; runners hold; batter to 1st (bases loaded)";
						g.FieldingAssistPutoutError(g,"x;3-5");
						g.TeamError();
					}
					else
					{
						g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
						g.keepScore.RBI = 1;
						g.keepScore.AtBat = "*5-3";
						g.Runs += 1;
						batterOut = true;
						g.ShouldBeOuts += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.BatterResult = "Groundout 5-3; runner on 3rd scores; runner on 2nd to 3rd";
						g.FieldingAssistPutoutError(g,"x;1-5;2-3");
						g.PlayerCard.RBI += 1;
					}
					// Set after the if/else, so every branch of this case returns 36.
					result = 36;
					g.PlayerCard.AtBats += 1;
					break;
				// Error by the third baseman. The run from third scores and is only queued for
				// earned purposes, and the batter reaches first through the error. A fast runner
				// on second also scores unless the first run ended the game; a slower runner takes
				// third. Returns 36.
				case 38: // E-5
					g.KeepScoreRun(g.KSList,g.PlayerOn3rd.Batter.PlayerID); // keep sorce for runner on 3rd
					g.keepScore.AtBat = "E-5";
					g.ShouldBeOuts += 1;
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					g.PlayerOn3rd.PitcherAllowsRun(g,3);
					if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
					{
						EarnedRunChanged earnedChange;
						if(g.PlayerOn3rd.AdvancedOnError == true)
						{
							earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
						}
						else
						{
							earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
						}
						g.ERChangedList.Add(earnedChange);
					}
					g.PlayerOn3rd.SetBatterOnBaseToNull();
					g.PlayerOn1st.BatterReachesBase(g,true,false);
					if(g.PlayerOn2nd.Batter.Speed == 1)
					{
						if(g.CheckGameOver(g))
						{
							g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.PlayerOn1st.BatterReachesBase(g,false,false);
							g.BatterResult = "E-5 (1 run scores); Walk Off Error; Game Over";
						}
						else
						{
							g.KeepScoreRun(g.KSList,g.PlayerOn2nd.Batter.PlayerID); // keep sorce for runner on 2nd
							g.Runs += 1;
							g.PlayerOn2nd.Batter.Runs += 1;
							g.PlayerOn2nd.PitcherAllowsRun(g,2);
							if(g.ShouldBeOuts <= 2 && g.PlayerOn2nd.ReachedOnError == false)
							{
								EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn2nd.Pitcher.PlayerID,g.ShouldBeOuts,2);
								g.ERChangedList.Add(earnedChange);
							}
							g.PlayerOn2nd.SetBatterOnBaseToNull();
							g.BatterResult = "E-5 (2 runs score); batter to 1st";
						}
					}
					else
					{
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.BatterResult = "E-5; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
					}
					g.PlayerCard.AtBats += 1;
					g.TeamError();
					g.FieldingAssistPutoutError(g,"x;3-5");
					result = 36;
					break;
				// Balk. Under the year condition on FileNP3Year with a pitcher Arm of 0, no balk
				// is allowed and the result text asks for a new roll. Otherwise the runner from
				// third scores, the runner from second takes third and the pitcher's Balks count
				// rises. BatterHadResult is set false in both branches.
				case 40: // balk
					if(g.FileNP3Year == 1988 && g.PitcherCard.Arm == 0)
					{
						g.BatterHadResult = false;
						g.BatterResult = "No BALK (1988). Re-Roll and enter new PRN";
					}
					else
					{
						g.KeepScoreRunWPPB(g.KSList,g.PlayerOn3rd.Batter.PlayerID,"Balk"); // keep sorce for runner on 3rd
						g.Runs += 1;
						g.PlayerOn3rd.Batter.Runs += 1;
						g.PlayerOn3rd.PitcherAllowsRun(g,3);
						if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false && g.PlayerOn3rd.AdvancedOnError == false)
						{
							g.PlayerOn3rd.Pitcher.EarnedRunsAllowed += 1;
						}
						else if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
						{
							EarnedRunChanged earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
							g.ERChangedList.Add(earnedChange);
						}
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.BatterResult = "BALK; runner on 3rd scores; runner on 2nd to 3rd";
						g.PitcherCard.Balks += 1;
						g.BatterHadResult = false;
					}
					break;
				// Runner hit by a batted ball, or picked off. batterOut and ShouldBeOuts are set
				// first, so one out is added at the end whichever runner is retired. With two outs
				// the batter singles and the runner on second is put out, ending the inning. With
				// the infield in, the runner on third is picked off and BatterHadResult is
				// cleared. Otherwise the runner on second is out and the batter has a single.
				case 43: // runner hit by batted ball or pick off
					batterOut = true;
					g.ShouldBeOuts += 1;
					if(g.Outs == 2)
					{
						g.keepScore.AtBat = "1B";
						result = 4;
						g.BatterResult = "SINGLE; runner on 2nd out (hit by batted ball) PO-6";
						g.PlayerCard.AtBats += 1;
						g.PlayerCard.Hits += 1;
						g.PlayerCard.Singles += 1;
						g.PitcherCard.HitsAllowed += 1;
						g.FieldingAssistPutoutError(g,"x;2-6");
					}
					else if(g.InfieldIn == true)
					{
						g.KeepScorePickOff(g.KSList,g.PlayerOn3rd.Batter.PlayerID,"Pick Off 2-5");
						// ShouldBeOuts is lowered again when the retired runner had reached on an
						// error, undoing the increment at the top of the case. For example, 1
						// became 2 above and is 1 again here.
						if(g.PlayerOn3rd.ReachedOnError == true)
						{
							g.ShouldBeOuts -= 1;
						}
						g.PlayerOn3rd.SetBatterOnBaseToNull();
						g.BatterResult = "Runner on 3rd picked off 2-5; runner on 2nd holds";
						g.FieldingAssistPutoutError(g,"x;1-2;2-5");
						g.BatterHadResult = false;
					}
					else
					{
						g.keepScore.AtBat = "1B";
						result = 4;
						// Same undo for the runner on second when he had reached on an error.
						if(g.PlayerOn2nd.ReachedOnError == true)
						{
							g.ShouldBeOuts -= 1;
						}
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.PlayerOn1st.BatterReachesBase(g,false,false);
						g.BatterResult = "SINGLE; runner on 3rd holds; runner on 2nd out (hit by batted ball) PO-6; batter to 1st";
						g.PlayerCard.AtBats += 1;
						g.PlayerCard.Hits += 1;
						g.PlayerCard.Singles += 1;
						g.PitcherCard.HitsAllowed += 1;
						g.FieldingAssistPutoutError(g,"x;2-6");
					}
					break;
				// Passed ball. The run from third scores and is only queued, and the pitch also
				// adds a ball. From three balls that makes 3 + 1 = 4: the batter walks to first,
				// the count resets to 0 and BatterHadResult is true. Below four balls the runner
				// from second takes third flagged AdvancedOnError and BatterHadResult is false.
				case 44: // passed ball
					g.KeepScoreRunWPPB(g.KSList,g.PlayerOn3rd.Batter.PlayerID,"pb"); // keep sorce for runner on 3rd
					g.Runs += 1;
					g.PlayerOn3rd.Batter.Runs += 1;
					g.PlayerOn3rd.PitcherAllowsRun(g,3);
					if(g.ShouldBeOuts <= 2 && g.PlayerOn3rd.ReachedOnError == false)
					{
						EarnedRunChanged earnedChange;
						if(g.PlayerOn3rd.AdvancedOnError == true)
						{
							earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,2);
						}
						else
						{
							earnedChange = new EarnedRunChanged(g.PlayerOn3rd.Pitcher.PlayerID,g.ShouldBeOuts,3);
						}
						g.ERChangedList.Add(earnedChange);
					}
					g.BallCount += 1;
					if(g.BallCount >= 4)
					{
						g.keepScore.AtBat = "BB (pb)";
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn3rd.AdvancedOnError = true;
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.PlayerOn1st.BatterReachesBase(g,false,false);
						g.BatterResult = "WALK; runner on 3rd scores; runner on 2nd to 3rd; batter to 1st";
						g.BallCount = 0;
						g.PlayerCard.Walks += 1;
						g.PitcherCard.BattersWalked += 1;
						g.BatterHadResult = true;
					}
					else
					{
						g.PlayerOn3rd.TransferOnBaseData(g.PlayerOn2nd);
						g.PlayerOn3rd.AdvancedOnError = true;
						g.PlayerOn2nd.SetBatterOnBaseToNull();
						g.BatterResult = "Passed Ball; runner on 3rd scores; runner on 2nd to 3rd";
						g.BatterHadResult = false;
					}
					// The passed ball is charged to the fielding team's catcher; HomeTeamUp picks
					// the side.
					if(g.HomeTeamUp == true)
					{
						g.VisitCatcherFielder.PassedBalls += 1;
					}
					else
					{
						g.HomeCatcherFielder.PassedBalls += 1;
					}
					break;
				// An unhandled code changes no game state except the error text and
				// BatterHadResult.
				default:
					g.BatterResult = "Error: 2nd and 3rd";
					g.BatterHadResult = false;
					break;
			}
			// The batter's out, or the retired runner's out that stands in for it, is added once
			// here. Every branch has already made its decisions on the pre-play Outs value.
			if(batterOut == true)
			{
				g.Outs += 1;
			}
			// InningsPitched is given the game, now carrying the final out count, and the count
			// saved on entry.
			g.InningsPitched(g,pOuts);
			return result;
		}

	}
}
