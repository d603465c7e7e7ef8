/*
 * Holds the changing state of one game in progress and of each team in it. BaseballGame carries
 * the score, the outs, the batter and pitcher cards, the three base slots and the pitchers of
 * record, and it owns two TeamClass objects, one for the home side and one for the visiting side.
 * Every member is a plain get/set pair with no validation, so the code that settles plays and
 * writes these values must keep the counts in range. Both classes are marked Serializable, so
 * every field type, including PlayerCardClass and PlayerOnBaseClass, must also be serializable for
 * a saved game to be written.
 */
using System;

namespace pelviFen
{
    /// <summary>
    /// The state of the game being played: the score, the outs, the batter and pitcher up, the
    /// runners on base and the pitchers of record. Serializable so a saved game keeps it.
    /// </summary>
    [Serializable]
    public class BaseballGame
    {
        /// <summary>
        /// No property in this class checks or clamps its value. BasesFour, for example, adds to
        /// Outs directly in its double and triple play branches and relies on its own logic to stop
        /// at three.
        /// </summary>
        private int FOuts;
        private int FRuns;
        private int FHomeTeamRuns;
        private int FVisitTeamRuns;
        /// <summary>
        /// False means the visiting side is batting. BasesFour reads this flag to charge the
        /// fielding team's catcher or pitcher, which is the visitors when it is true.
        /// </summary>
        private bool FHomeTeamUp;
        private bool FReplacePitcher;
        private bool FStartHomeReplaced;
        private bool FStartVisitReplaced;
        private bool FWinningPitcherOnHold;
        /// <summary>
        /// These strings start empty rather than null, so a new game can read and compare them
        /// without null checks.
        /// </summary>
        private string FWinPitcherOfRecord;
        private string FLosePitcherOfRecord;
        private string FsHomePitchersUsed;
        private string FsVisitPitchersUsed;
        /// <summary>
        /// The card references stay null until they are assigned, so reading a member through one
        /// of them on a new game throws NullReferenceException.
        /// </summary>
        private PlayerCardClass FPlayerCard;
        private PlayerCardClass FPitcherCard;
        private PlayerCardClass FHomeStartingPitcher;
        private PlayerCardClass FVisitStartingPitcher;
        /// <summary>
        /// Each base is a PlayerOnBaseClass object created with the game. BasesFour moves runners
        /// by copying data between these objects with TransferOnBaseData and clears a base with
        /// SetBatterOnBaseToNull, so an empty base is an object with no runner, not a null
        /// reference.
        /// </summary>
        private PlayerOnBaseClass FPlayerOn1st;
        private PlayerOnBaseClass FPlayerOn2nd;
        private PlayerOnBaseClass FPlayerOn3rd;
        private TeamClass FHomeTeamInfo;
        private TeamClass FVisitTeamInfo;

        /// <summary>
        /// A new game has no score, no outs and three empty bases; the cards stay null until the
        /// lineups and pitchers are set.
        /// </summary>
        public BaseballGame()
        {
            FOuts = 0;
            FRuns = 0;
            FHomeTeamRuns = 0;
            FVisitTeamRuns = 0;
            FHomeTeamUp = false;
            FReplacePitcher = false;
            FStartHomeReplaced = false;
            FStartVisitReplaced = false;
            FWinningPitcherOnHold = false;
            FWinPitcherOfRecord = "";
            FLosePitcherOfRecord = "";
            FsHomePitchersUsed = "";
            FsVisitPitchersUsed = "";
            FPlayerCard = null;
            FPitcherCard = null;
            FHomeStartingPitcher = null;
            FVisitStartingPitcher = null;
            // The base objects are created here so they are never null on a new game, but the
            // setters can still replace them with any value, including null.
            FPlayerOn1st = new PlayerOnBaseClass();
            FPlayerOn2nd = new PlayerOnBaseClass();
            FPlayerOn3rd = new PlayerOnBaseClass();
            // Each team starts with TeamID 0 and a null CurrentPitcher.
            FHomeTeamInfo = new TeamClass();
            FVisitTeamInfo = new TeamClass();
        }

        public int Outs
        {
            get { return FOuts; }
            set { FOuts = value; }
        }

        /// <summary>
        /// The runs scored on the play being settled, not yet added to the batting team's total.
        /// </summary>
        public int Runs
        {
            get { return FRuns; }
            set { FRuns = value; }
        }

        public int HomeTeamRuns
        {
            get { return FHomeTeamRuns; }
            set { FHomeTeamRuns = value; }
        }

        public int VisitTeamRuns
        {
            get { return FVisitTeamRuns; }
            set { FVisitTeamRuns = value; }
        }

        public bool HomeTeamUp
        {
            get { return FHomeTeamUp; }
            set { FHomeTeamUp = value; }
        }

        public bool ReplacePitcher
        {
            get { return FReplacePitcher; }
            set { FReplacePitcher = value; }
        }

        public bool StartHomeReplaced
        {
            get { return FStartHomeReplaced; }
            set { FStartHomeReplaced = value; }
        }

        public bool StartVisitReplaced
        {
            get { return FStartVisitReplaced; }
            set { FStartVisitReplaced = value; }
        }

        public bool WinningPitcherOnHold
        {
            get { return FWinningPitcherOnHold; }
            set { FWinningPitcherOnHold = value; }
        }

        /// <summary>
        /// "TeamID,PlayerID", "Official Scorer" or empty.
        /// </summary>
        public string WinPitcherOfRecord
        {
            get { return FWinPitcherOfRecord; }
            set { FWinPitcherOfRecord = value; }
        }

        public string LosePitcherOfRecord
        {
            get { return FLosePitcherOfRecord; }
            set { FLosePitcherOfRecord = value; }
        }

        /// <summary>
        /// Comma-separated PlayerIDs of the pitchers used, the starter first.
        /// </summary>
        public string sHomePitchersUsed
        {
            get { return FsHomePitchersUsed; }
            set { FsHomePitchersUsed = value; }
        }

        public string sVisitPitchersUsed
        {
            get { return FsVisitPitchersUsed; }
            set { FsVisitPitchersUsed = value; }
        }

        /// <summary>
        /// The batter up.
        /// </summary>
        public PlayerCardClass PlayerCard
        {
            get { return FPlayerCard; }
            set { FPlayerCard = value; }
        }

        public PlayerCardClass PitcherCard
        {
            get { return FPitcherCard; }
            set { FPitcherCard = value; }
        }

        /// <summary>
        /// The starting pitchers are kept in fields separate from TeamClass.CurrentPitcher, so a
        /// starter who has been replaced can still be reached after the team's current pitcher
        /// changes.
        /// </summary>
        public PlayerCardClass HomeStartingPitcher
        {
            get { return FHomeStartingPitcher; }
            set { FHomeStartingPitcher = value; }
        }

        public PlayerCardClass VisitStartingPitcher
        {
            get { return FVisitStartingPitcher; }
            set { FVisitStartingPitcher = value; }
        }

        public PlayerOnBaseClass PlayerOn1st
        {
            get { return FPlayerOn1st; }
            set { FPlayerOn1st = value; }
        }

        public PlayerOnBaseClass PlayerOn2nd
        {
            get { return FPlayerOn2nd; }
            set { FPlayerOn2nd = value; }
        }

        public PlayerOnBaseClass PlayerOn3rd
        {
            get { return FPlayerOn3rd; }
            set { FPlayerOn3rd = value; }
        }

        public TeamClass HomeTeamInfo
        {
            get { return FHomeTeamInfo; }
            set { FHomeTeamInfo = value; }
        }

        public TeamClass VisitTeamInfo
        {
            get { return FVisitTeamInfo; }
            set { FVisitTeamInfo = value; }
        }
    }

    /// <summary>
    /// One team in the game being played.
    /// </summary>
    [Serializable]
    public class TeamClass
    {
        private int FTeamID;
        /// <summary>
        /// This stays null until a pitcher is assigned, so callers must set it before reading
        /// through it.
        /// </summary>
        private PlayerCardClass FCurrentPitcher;

        public TeamClass()
        {
            FTeamID = 0;
            FCurrentPitcher = null;
        }

        public int TeamID
        {
            get { return FTeamID; }
            set { FTeamID = value; }
        }

        public PlayerCardClass CurrentPitcher
        {
            get { return FCurrentPitcher; }
            set { FCurrentPitcher = value; }
        }
    }
}
