/*
 * Records the state of runners on base and plain data rows used while playing and scoring a game.
 * PlayerOnBaseClass holds one base slot: BatterReachesBase fills it from the game's current batter
 * and pitcher, TransferOnBaseData and PinchRunner copy a slot's data into another slot, and
 * SetBatterOnBaseToNull empties it. When a run scores, PitcherAllowsRun reads the slot on the
 * BaseballGame for the scoring base to find the pitcher to charge. It then updates the game's
 * winning and losing pitcher of record from the score with the new runs added. ABStatClass,
 * ABTracClass, PTAssociation and KeepScore are serializable property bags with no behaviour beyond
 * their default values.
 */
using System;

namespace pelviFen
{
    /// <summary>
    /// One base slot. An empty slot has null Batter and Pitcher, false error flags and zero outs;
    /// the constructor and SetBatterOnBaseToNull both produce this state.
    /// </summary>
    [Serializable]
    public class PlayerOnBaseClass
    {
        /// <summary>
        /// True when the batter got on base through an error rather than a hit or walk; copied
        /// along with the runner as he changes slots.
        /// </summary>
        private bool FReachedOnError;
        private bool FAdvancedOnError;
        /// <summary>
        /// Outs in the inning at the moment the batter reached, taken from g.Outs in
        /// BatterReachesBase.
        /// </summary>
        private int FOutsWhenReachedBase;

        public PlayerCardClass Batter;
        /// <summary>
        /// Pitcher on the mound when this batter reached. PitcherAllowsRun charges runs to this
        /// card, not to the current pitcher.
        /// </summary>
        public PlayerCardClass Pitcher;

        public PlayerOnBaseClass()
        {
            FReachedOnError = false;
            FAdvancedOnError = false;
            FOutsWhenReachedBase = 0;
            Batter = null;
            Pitcher = null;
        }

        // Keep track of the (winning/losing) pitcher and whether a pitcher was replaced
        public void PitcherAllowsRun(BaseballGame g, int iBaseRunner)
        {
            // For 1, 2 or 3 the pitcher charged with this run is the one who let that runner on,
            // so a relief pitcher is not charged for runners he inherited. Any other value, such
            // as the batter scoring, charges the current pitcher.
            PlayerCardClass chargedPitcher;
            // Local copies, so adding the pending runs below never changes the game's stored
            // totals.
            int hTeam = g.HomeTeamRuns;
            int vTeam = g.VisitTeamRuns;
            int diff = 0;
            switch (iBaseRunner)
            {
                case 1:
                    chargedPitcher = g.PlayerOn1st.Pitcher;
                    break;
                case 2:
                    chargedPitcher = g.PlayerOn2nd.Pitcher;
                    break;
                case 3:
                    chargedPitcher = g.PlayerOn3rd.Pitcher;
                    break;
                default:
                    // This branch reads g.PitcherCard directly. Cases 1 to 3 need the matching
                    // g.PlayerOn slot to hold a Pitcher, which BatterReachesBase sets; an emptied
                    // slot has a null Pitcher.
                    chargedPitcher = g.PitcherCard;
                    break;
            }
            // Winning and Losing pitcher designation is in point of game, not the active pitcher at the time.
            // in case of a tie, no win or loss will be determined yet
            // if a team LEADS by one or more runs (before the run is scored),
            // then record the winning pitcher
            // After all runs are determined, any pitcher behind who gets the run is the losing pitcher.
            chargedPitcher.RunsAllowed++;

            // diff is the fielding team's runs minus the batting team's runs after g.Runs is
            // added. A negative value means the batting team now leads.
            if (g.HomeTeamUp)
            {
                hTeam += g.Runs;
                diff = vTeam - hTeam;
            }
            else
            {
                vTeam += g.Runs;
                diff = hTeam - vTeam;
            }

            // Only scores within one run are examined. Example: visitors 4, home 3, home batting
            // with g.Runs = 2 gives home 5 and diff -1, so the home team has just taken a one-run
            // lead. With g.Runs = 3, diff is -2 and the records are left as they were. With diff 1
            // the batting team still trails, so neither inner branch below matches and nothing
            // changes.
            if (diff >= -1 && diff <= 1)
            {
                // The totals are rebuilt from the game so the lead and tie tests below start from
                // the same score that diff was taken from.
                hTeam = g.HomeTeamRuns;
                vTeam = g.VisitTeamRuns;
                if (g.HomeTeamUp)
                {
                    hTeam += g.Runs;
                    // With diff limited to -1..1, this is true only when the home team leads by
                    // exactly one after these runs.
                    if (hTeam > vTeam)
                    {
                        // If the team that has scored just took the lead, then record the winning pitcher, either replacement or current pitcher
                        if (g.ReplacePitcher)
                        {
                            // String.Split always returns at least one element, so iLast is 0 or
                            // more. An iLast of 0 means the list holds a single entry, read below
                            // as the starting pitcher.
                            string[] sPitchers = g.sHomePitchersUsed.Split(',');
                            int iLast = sPitchers.Length - 1;
                            // there should always be at least one pitcher recorded in the pitchers used string
                            if (iLast == 0)
                            {
                                // the team has only the starting pitcher to record as the winner
                                if (g.HomeStartingPitcher.InningsPitched < 5.0)
                                {
                                    // put Official Scorer as win pitcher and indicate that decision must be reserved for another pitcher.
                                    if (g.StartHomeReplaced)
                                    {
                                        // Placeholder value. WinningPitcherOnHold = true marks
                                        // that a real pitcher must later be chosen for the win.
                                        g.WinPitcherOfRecord = "Official Scorer";
                                        g.WinningPitcherOnHold = true;
                                    }
                                    else
                                    {
                                        // Winner and loser records use the form "teamID,playerID".
                                        // Here the ID is the single entry taken from the
                                        // pitchers-used list.
                                        g.WinPitcherOfRecord = string.Format("{0},{1}", g.HomeTeamInfo.TeamID, sPitchers[iLast]);
                                        g.WinningPitcherOnHold = false;
                                    }
                                }
                                else
                                {
                                    // starting pitcher has taken the lead already
                                    g.WinPitcherOfRecord = string.Format("{0},{1}", g.HomeTeamInfo.TeamID, sPitchers[iLast]);
                                    g.WinningPitcherOnHold = false;
                                }
                            }
                            else
                            {
                                // More than one pitcher has been used, so the last entry in the
                                // comma-separated list gets the win.
                                g.WinPitcherOfRecord = string.Format("{0},{1}", g.HomeTeamInfo.TeamID, sPitchers[iLast]);
                                g.WinningPitcherOnHold = false;
                            }
                        }
                        else
                        {
                            // With no pitching change in play, the home team's current pitcher
                            // takes the win.
                            g.WinPitcherOfRecord = string.Format("{0},{1}", g.HomeTeamInfo.TeamID, g.HomeTeamInfo.CurrentPitcher.PlayerID);
                            g.WinningPitcherOnHold = false;
                        }
                        // The loser is the charged pitcher from the fielding side, so on an
                        // inherited runner it is the pitcher who allowed him on. The team part
                        // comes from g.PitcherCard, the pitcher now on the mound.
                        g.LosePitcherOfRecord = string.Format("{0},{1}", g.PitcherCard.TeamID, chargedPitcher.PlayerID);

                    }
                    else if (vTeam == hTeam)
                    {
                        // tie means that no one has the lead virtually and there's no pitcher to record
                        g.WinPitcherOfRecord = "";
                        // Both records are cleared, so a later go-ahead run will set them fresh.
                        g.WinningPitcherOnHold = false;
                        g.LosePitcherOfRecord = "";
                    }
                }
                else
                {
                    // Visiting-team branch. It mirrors the home branch, using the visitor's
                    // pitcher list, starting pitcher and replacement flag.
                    vTeam += g.Runs;
                    // True only when the visitors lead by exactly one after these runs, given the
                    // diff range checked above.
                    if (vTeam > hTeam)
                    {
                        // If the team that has scored just took the lead, then record the winning pitcher, either replacement or current pitcher
                        if (g.ReplacePitcher)
                        {
                            string[] sPitchers = g.sVisitPitchersUsed.Split(',');
                            int iLast = sPitchers.Length - 1;
                            // there should always be at least one pitcher recorded in the pitchers used string
                            if (iLast == 0)
                            {
                                // the team has only the starting pitcher to record as the winner
                                if (g.VisitStartingPitcher.InningsPitched < 5.0)
                                {
                                    // Same rule as the home side: a starter under five innings who
                                    // has been replaced leaves the win with the placeholder and on
                                    // hold.
                                    if (g.StartVisitReplaced)
                                    {
                                        g.WinPitcherOfRecord = "Official Scorer";
                                        g.WinningPitcherOnHold = true;
                                    }
                                    else
                                    {
                                        g.WinPitcherOfRecord = string.Format("{0},{1}", g.VisitTeamInfo.TeamID, sPitchers[iLast]);
                                        g.WinningPitcherOnHold = false;
                                    }
                                }
                                else
                                {
                                    g.WinPitcherOfRecord = string.Format("{0},{1}", g.VisitTeamInfo.TeamID, sPitchers[iLast]);
                                    g.WinningPitcherOnHold = false;
                                }
                            }
                            else
                            {
                                // Several visiting pitchers used: the last one listed gets the
                                // win.
                                g.WinPitcherOfRecord = string.Format("{0},{1}", g.VisitTeamInfo.TeamID, sPitchers[iLast]);
                                g.WinningPitcherOnHold = false;
                            }
                        }
                        else
                        {
                            g.WinPitcherOfRecord = string.Format("{0},{1}", g.VisitTeamInfo.TeamID, g.VisitTeamInfo.CurrentPitcher.PlayerID);
                            g.WinningPitcherOnHold = false;
                        }
                        // Unlike the home branch, both the team and the player part come from the
                        // charged pitcher's card.
                        g.LosePitcherOfRecord = string.Format("{0},{1}", chargedPitcher.TeamID, chargedPitcher.PlayerID);
                    }
                    else if (vTeam == hTeam)
                    {
                        // tie means that no one has the lead virtually and there's no pitcher to record
                        g.WinPitcherOfRecord = "";
                        // Tie: neither side has a pitcher of record until the lead changes again.
                        g.WinningPitcherOnHold = false;
                        g.LosePitcherOfRecord = "";
                    }
                }
            }
        }

        /// <summary>
        /// Snapshots the current batter and pitcher cards and the outs into this slot when the
        /// batter reaches base. The pitcher stored here is the one PitcherAllowsRun charges if this
        /// runner scores.
        /// </summary>
        public void BatterReachesBase(BaseballGame g, bool bReachedError, bool bAdvancedError)
        {
            Batter = g.PlayerCard;
            Pitcher = g.PitcherCard;
            FReachedOnError = bReachedError;
            FAdvancedOnError = bAdvancedError;
            FOutsWhenReachedBase = g.Outs;
        }

        /// <summary>
        /// Returns the slot to the empty state the constructor creates. Call it after a runner
        /// scores, is put out or has been moved to another slot.
        /// </summary>
        public void SetBatterOnBaseToNull()
        {
            FReachedOnError = false;
            FAdvancedOnError = false;
            FOutsWhenReachedBase = 0;
            Batter = null;
            Pitcher = null;
        }

        /// <summary>
        /// Copies every field of ob into this slot, used when a runner moves between bases. ob is
        /// not cleared here, so the caller must empty it if the runner has left that base.
        /// </summary>
        public void TransferOnBaseData(PlayerOnBaseClass ob)
        {
            FReachedOnError = ob.ReachedOnError;
            FAdvancedOnError = ob.AdvancedOnError;
            FOutsWhenReachedBase = ob.OutsWhenReachedBase;
            Batter = ob.Batter;
            Pitcher = ob.Pitcher;
        }

        // Add a card for a pinch runner for Batter with OutsWhenReachedBase and Errors as previously set
        public void PinchRunner(PlayerCardClass pc, PlayerOnBaseClass ob)
        {
            // Error flags, outs and Pitcher come from the replaced runner. A run by the pinch
            // runner is therefore still charged to the pitcher who allowed the original batter on.
            FReachedOnError = ob.ReachedOnError;
            FAdvancedOnError = ob.AdvancedOnError;
            FOutsWhenReachedBase = ob.OutsWhenReachedBase;
            Batter = pc;
            Pitcher = ob.Pitcher;
        }

        /// <summary>
        /// Public access to the error flag, settable so callers can change it after the runner has
        /// reached.
        /// </summary>
        public bool ReachedOnError
        {
            get { return FReachedOnError; }
            set { FReachedOnError = value; }
        }

        public bool AdvancedOnError
        {
            get { return FAdvancedOnError; }
            set { FAdvancedOnError = value; }
        }

        /// <summary>
        /// Exposes the outs snapshot. TransferOnBaseData and PinchRunner read it through this
        /// property.
        /// </summary>
        public int OutsWhenReachedBase
        {
            get { return FOutsWhenReachedBase; }
            set { FOutsWhenReachedBase = value; }
        }
    }

    /// <summary>
    /// Per-at-bat statistics row: who batted against whom, the dice roll, the result text and one
    /// counter per outcome. The constructor sets every counter to zero and every string to empty,
    /// so an unfilled row reads as an at-bat with no events.
    /// </summary>
    [Serializable]
    public class ABStatClass
    {
        private int FPlayerTeamID, FPlayerID;
        /// <summary>
        /// Stored as text; nothing in this class parses it.
        /// </summary>
        private string FDiceRoll;
        private int FAtBat, FSingle, FDouble, FTriple, FHomerun, FWalk, FIBB, FStrikeout, FHBP;
        /// <summary>
        /// OnBase and Outs are plain integers here. What they encode is set by whoever fills the
        /// row.
        /// </summary>
        private int FOnBase, FOuts;
        private string FABResult;
        /// <summary>
        /// ABResult and ABScoreCardResult hold two separate text forms of the outcome; this class
        /// sets no link between them.
        /// </summary>
        private string FABScoreCardResult;
        private int FPitcherTeamID, FPitcherID;
        private string FPitcherGrade;
        private int FFieldRating;
        private string FPitcherControl;
        private string FPitcherKAbility;
        private int FInning;
        /// <summary>
        /// Integer rather than bool. The class adds no meaning beyond its default of 0.
        /// </summary>
        private int FPinchHit;

        public ABStatClass()
        {
            FPlayerTeamID = 0;
            FPlayerID = 0;
            FDiceRoll = "";
            FAtBat = 0;
            FSingle = 0;
            FDouble = 0;
            FTriple = 0;
            FHomerun = 0;
            FWalk = 0;
            FIBB = 0;
            FStrikeout = 0;
            FHBP = 0;
            FOnBase = 0;
            FOuts = 0;
            FABResult = "";
            FABScoreCardResult = "";
            FPitcherTeamID = 0;
            FPitcherID = 0;
            FPitcherGrade = "";
            FFieldRating = 0;
            FPitcherControl = "";
            FPitcherKAbility = "";
            FInning = 0;
            FPinchHit = 0;
        }

        public int PlayerTeamID
        {
            get { return FPlayerTeamID; }
            set { FPlayerTeamID = value; }
        }

        public int PlayerID
        {
            get { return FPlayerID; }
            set { FPlayerID = value; }
        }

        /// <summary>
        /// Plain pass-through property. No validation is applied to the roll text.
        /// </summary>
        public string DiceRoll
        {
            get { return FDiceRoll; }
            set { FDiceRoll = value; }
        }

        public int AtBat
        {
            get { return FAtBat; }
            set { FAtBat = value; }
        }

        public int Single
        {
            get { return FSingle; }
            set { FSingle = value; }
        }

        public int Double
        {
            get { return FDouble; }
            set { FDouble = value; }
        }

        public int Triple
        {
            get { return FTriple; }
            set { FTriple = value; }
        }

        public int Homerun
        {
            get { return FHomerun; }
            set { FHomerun = value; }
        }

        public int Walk
        {
            get { return FWalk; }
            set { FWalk = value; }
        }

        public int IBB
        {
            get { return FIBB; }
            set { FIBB = value; }
        }

        public int Strikeout
        {
            get { return FStrikeout; }
            set { FStrikeout = value; }
        }

        public int HBP
        {
            get { return FHBP; }
            set { FHBP = value; }
        }

        public int OnBase
        {
            get { return FOnBase; }
            set { FOnBase = value; }
        }

        public int Outs
        {
            get { return FOuts; }
            set { FOuts = value; }
        }

        public string ABResult
        {
            get { return FABResult; }
            set { FABResult = value; }
        }

        public string ABScoreCardResult
        {
            get { return FABScoreCardResult; }
            set { FABScoreCardResult = value; }
        }

        public int PitcherTeamID
        {
            get { return FPitcherTeamID; }
            set { FPitcherTeamID = value; }
        }

        public int PitcherID
        {
            get { return FPitcherID; }
            set { FPitcherID = value; }
        }

        public string PitcherGrade
        {
            get { return FPitcherGrade; }
            set { FPitcherGrade = value; }
        }

        public int FieldRating
        {
            get { return FFieldRating; }
            set { FFieldRating = value; }
        }

        public string PitcherControl
        {
            get { return FPitcherControl; }
            set { FPitcherControl = value; }
        }

        public string PitcherKAbility
        {
            get { return FPitcherKAbility; }
            set { FPitcherKAbility = value; }
        }

        public int Inning
        {
            get { return FInning; }
            set { FInning = value; }
        }

        public int PinchHit
        {
            get { return FPinchHit; }
            set { FPinchHit = value; }
        }
    }

    /// <summary>
    /// Compact at-bat tracking row: batter, pitcher, base state, a numeric result and two result
    /// strings. The constructor leaves PitcherGrade unassigned, so it reads null until set, unlike
    /// the other strings, which start empty.
    /// </summary>
    [Serializable]
    public class ABTracClass
    {
        private int FPlayerID;
        private int FPitcherID;
        private int FOnBase;
        /// <summary>
        /// Integer result code, alongside the text forms in ChartResult and ScorecardResult.
        /// </summary>
        private int FResult;
        private string FChartResult;
        private string FScorecardResult;
        private string FPitcherGrade;
        private int FFieldRating;
        public ABTracClass()
        {
            FPlayerID = 0;
            FPitcherID = 0;
            FOnBase = 0;
            FResult = 0;
            FChartResult = "";
            FScorecardResult = "";
            FFieldRating = 0;
        }
        public int PlayerID
        {
            get { return FPlayerID; }
            set { FPlayerID = value; }
        }
        public int PitcherID
        {
            get { return FPitcherID; }
            set { FPitcherID = value; }
        }
        public int OnBase
        {
            get { return FOnBase; }
            set { FOnBase = value; }
        }
        public int Result
        {
            get { return FResult; }
            set { FResult = value; }
        }
        public string ChartResult
        {
            get { return FChartResult; }
            set { FChartResult = value; }
        }
        public string ScorecardResult
        {
            get { return FScorecardResult; }
            set { FScorecardResult = value; }
        }

        /// <summary>
        /// No default in the constructor. Callers reading it before it is assigned get null, not an
        /// empty string.
        /// </summary>
        public string PitcherGrade
        {
            get { return FPitcherGrade; }
            set { FPitcherGrade = value; }
        }

        public int FieldRating
        {
            get { return FFieldRating; }
            set { FFieldRating = value; }
        }
    }

    // For persisting the player's order position and field positions in the DB
    [Serializable]
    public class PTAssociation
    {
        private int FPlayerID, FTeamID;
        private int FOrderPosition;
        private int FFieldPosition;

        public PTAssociation()
        {
            FPlayerID = 0;
            FTeamID = 0;
            // -1 marks an association that has not yet been given an order position.
            FOrderPosition = -1;
            FFieldPosition = -1;
        }
        public int PlayerID
        {
            get { return FPlayerID; }
            set { FPlayerID = value; }
        }
        /// <summary>
        /// Paired with PlayerID, this identifies which team's lineup the positions belong to.
        /// </summary>
        public int TeamID
        {
            get { return FTeamID; }
            set { FTeamID = value; }
        }
        public int OrderPosition
        {
            get { return FOrderPosition; }
            set { FOrderPosition = value; }
        }
        // if FOrderPosition equals -1, then this is the initial association
        public int FieldPosition
        {
            get { return FFieldPosition; }
            set { FFieldPosition = value; }
        }
    }
    /// <summary>
    /// One scorekeeping row per play: game and row IDs, batter and pitcher with their teams,
    /// inning, runs, RBI, base and out state, and baserunning counts. Every numeric field starts at
    /// 0 and AtBat starts empty. PitcherGrade has no default, so it stays null until assigned.
    /// </summary>
    [Serializable]
    public class KeepScore
    {
        /// <summary>
        /// FPKSID and FGameID are left at 0 by the constructor; nothing here assigns them a value.
        /// </summary>
        private int FPKSID, FGameID;
        private int FBatterTeamID, FPitcherTeamID, FBatterID, FPitcherID;
        private string FPitcherGrade;
        /// <summary>
        /// InfieldIn and HitType are integers whose values are set and read elsewhere; this class
        /// gives them no meaning beyond their default of 0.
        /// </summary>
        private int FInning, FRunScored, FRBI, FOuts, FOnBase, FInfieldIn, FHitType;
        private int FErrorBases, FStolenBases, FCaughtStealing;
        /// <summary>
        /// Here AtBat is a string, unlike the integer AtBat counter in ABStatClass.
        /// </summary>
        private string FAtBat;
        private int FSacrifice;
        public KeepScore()
        {
            FPKSID = 0;
            FGameID = 0;
            FBatterTeamID = 0;
            FPitcherTeamID = 0;
            FBatterID = 0;
            FPitcherID = 0;
            FInning = 0;
            FRunScored = 0;
            FRBI = 0;
            FOuts = 0;
            FOnBase = 0;
            FInfieldIn = 0;
            FHitType = 0;
            FErrorBases = 0;
            FStolenBases = 0;
            FCaughtStealing = 0;
            FAtBat = "";
            FSacrifice = 0;
        }
        public int PKSID
        {
            get { return FPKSID; }
            set { FPKSID = value; }
        }
        public int GameID
        {
            get { return FGameID; }
            set { FGameID = value; }
        }
        public int BatterTeamID
        {
            get { return FBatterTeamID; }
            set { FBatterTeamID = value; }
        }
        public int PitcherTeamID
        {
            get { return FPitcherTeamID; }
            set { FPitcherTeamID = value; }
        }
        public int BatterID
        {
            get { return FBatterID; }
            set { FBatterID = value; }
        }
        public int PitcherID
        {
            get { return FPitcherID; }
            set { FPitcherID = value; }
        }
        /// <summary>
        /// Null until assigned, because the constructor skips this field.
        /// </summary>
        public string PitcherGrade
        {
            get { return FPitcherGrade; }
            set { FPitcherGrade = value; }
        }
        public int Inning
        {
            get { return FInning; }
            set { FInning = value; }
        }
        public int RunScored
        {
            get { return FRunScored; }
            set { FRunScored = value; }
        }
        public int RBI
        {
            get { return FRBI; }
            set { FRBI = value; }
        }
        public int Outs
        {
            get { return FOuts; }
            set { FOuts = value; }
        }
        public int OnBase
        {
            get { return FOnBase; }
            set { FOnBase = value; }
        }
        public int InfieldIn
        {
            get { return FInfieldIn; }
            set { FInfieldIn = value; }
        }
        public int HitType
        {
            get { return FHitType; }
            set { FHitType = value; }
        }
        /// <summary>
        /// Plain setter. The class does not check whether error, stolen or caught-stealing counts
        /// agree with RunScored or OnBase.
        /// </summary>
        public int ErrorBases
        {
            get { return FErrorBases; }
            set { FErrorBases = value; }
        }
        public int StolenBases
        {
            get { return FStolenBases; }
            set { FStolenBases = value; }
        }
        public int CaughtStealing
        {
            get { return FCaughtStealing; }
            set { FCaughtStealing = value; }
        }
        public string AtBat
        {
            get { return FAtBat; }
            set { FAtBat = value; }
        }
        /// <summary>
        /// Integer default 0. As with the other counters, what a non-zero value means is set by the
        /// caller.
        /// </summary>
        public int Sacrifice
        {
            get { return FSacrifice; }
            set { FSacrifice = value; }
        }
    }
}
