/*
 * Holds one player's card: identity and physical details, card ratings, season totals, per-game
 * batting and pitching counters, and pitcher start and relief counters, each kept in a private
 * F-prefixed field behind a plain get/set property. The helper methods turn numeric ratings into
 * the short letter codes shown on screen, build the pinch-hit and pinch-run display strings, scan
 * the 36 card result strings for particular codes, and decide from the position list whether a
 * player is out of position. Only the two display setters change state. They must run after the
 * name, birth and pitcher fields are filled, because their properties have no setter.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;

namespace pelviFen
{
    /// <summary>
    /// Marked serializable, so the whole card can be written out and read back as one object: the
    /// public arrays, every private field, and any field added later unless it is excluded.
    /// </summary>
    [Serializable]
    public class PlayerCardClass
    {
        /// <summary>
        /// Thirty-six card result strings. The array starts with every entry null, so entries must
        /// be filled before ElevenInFirstColumn or TenOrElevenOnCard run, because both call string
        /// methods on each entry they visit. ElevenInFirstColumn treats indexes 0 to 11 as the
        /// first column.
        /// </summary>
        public string[] ArrayResult = new string[36];
        /// <summary>
        /// Nine-slot fielding tallies that start at zero. This class only allocates them and never
        /// reads or writes a slot, so the meaning of each index is not fixed here.
        /// </summary>
        public int[] FieldAssists = new int[9];
        public int[] FieldPutouts = new int[9];
        public int[] FieldErrors = new int[9];
        public int[] FieldDPs = new int[9];
        /// <summary>
        /// Same nine-slot shape as the three arrays above it, also left at zero.
        /// </summary>
        public int[] FieldPAP = new int[9];

        // Default constructor sets default values
        public PlayerCardClass()
        {
            // Every stat counter starts at zero and most text fields start empty, so a fresh card
            // can be shown and added to at once. FPitcherReliefRating and FOnlyRelief are the only
            // fields not assigned here, so they keep their type defaults of null and false.
            FPlayerID = 0;
            FTeamID = 0;
            // Placeholder text that stays in place until a real name is assigned. If
            // SetPinchHitDisplay or SetPinchRunDisplay run before then, they build their strings
            // from this placeholder.
            FShortName = "Player Name";
            FNameOne = "";
            FNameTwo = "";
            FBats = "";
            FThrows = "";
            FHeight = "";
            FWeight = 0;
            FBorn = "";
            FSingleColumn = true; // this is used for batter cards
            FInjury = 0;
            FSpeed = 0;
            FFieldPositions = "";
            // Unlike the other text ratings, which start empty, Steal starts as the text N/N.
            FSteal = "N/N";
            FArm = 0;
            FIsPitcher = false;
            FPitcherGrade = "";
            FControlRating = 0;
            FKRating = 0;
            FYear = 0; // current season

            FSGamesPlayed = 0;
            FSAtBats = 0;
            FSRuns = 0;
            FSHits = 0;
            FSHomeruns = 0;
            FSRBI = 0;
            FSSB = 0;
            // The three season rate stats are kept here as preformatted text starting at .000.
            // SBattingAverage, SSluggingAverage and SOnBasePercentage hold the same kind of figure
            // as doubles starting at 0. The two sets are separate fields, and nothing in this
            // class keeps them in step.
            FBattingAverage = ".000";
            FSluggingAverage = ".000";
            FOnBasePercentage = ".000";

            FPGames = 0;
            FPGamesStarted = 0;
            FPInnings = 0;
            FPWins = 0;
            FPLosses = 0;
            FPSaves = 0;
            // FPERA is text and FDBLPERA is a double. Each is set on its own, so assigning one
            // leaves the other unchanged.
            FPERA = "";
            FDBLPERA = 0;
            FPWalks = 0;
            FPStrikeouts = 0;
            FPHomeruns = 0;

            // FUsedInGame starts false, and both display strings start empty. They stay empty
            // until SetPinchHitDisplay and SetPinchRunDisplay are called.
            FUsedInGame = false;
            FPinchHitDisplay = "";
            FPinchRunDisplay = "";

            // Per-game batting counters, one per event type, all starting at zero. They change
            // only through their properties, which add no checks.
            FAtBats = 0;
            FHits = 0;
            FSingles = 0;
            FDoubles = 0;
            FTriples = 0;
            FHomeruns = 0;
            FWalks = 0;
            FHBP = 0;
            FStrikeouts = 0;
            FRuns = 0;
            FRBI = 0;
            FSAF = 0;
            FSAC = 0;
            FSBA = 0;
            FSB = 0;
            FIBB = 0;
            FGIDP = 0;
            FPinchHit = 0;
            FPassedBalls = 0;
            FLOB = 0;

            // Pitching counters that parallel the batting block. InningsPitched is a double, while
            // every other counter in this block is an int.
            FGameStart = 0;
            FGameRelief = 0;
            FInningsPitched = 0;
            FHitsAllowed = 0;
            FRunsAllowed = 0;
            FEarnedRunsAllowed = 0;
            FHRAllowed = 0;
            FBattersStruckout = 0;
            FBattersWalked = 0;
            FSaves = 0;
            FBlownSaves = 0;
            FGameWon = 0;
            FGameLoss = 0;
            FIntentionalWalks = 0;
            FBattersHit = 0;
            FBattersFaced = 0;
            FInducedDPs = 0;
            FWildPitches = 0;
            FBalks = 0;
            FCompleteGames = 0;
            FShutouts = 0;

            FHRRating = "";
            FDPRating = "";
            FCanPitch = "";
            FStartGrade = 0;
            FReliefGrade = 0;
            // The two Q ratings are the only grade values that start above zero: 4 for starting
            // and 3 for relief.
            FStartQRating = 4;
            FReliefQRating = 3;
            FCurrentLetter = 0;
            // StartCutOffInning and StartBaseChangeInning start at 1. The start adjustment values,
            // base runner count and every relief counter start at 0, and BaseChangeReached starts
            // false.
            FStartCutOffInning = 1;
            FStartBaseChangeInning = 1;
            FStartAdjustmentInning = 0;
            FStartAdjustmentCount = 0;
            FStartBaseRunners = 0;
            FBaseChangeReached = false;
            FReliefCutOffBF = 0;
            FReliefBaseChangeBF = 0;
            FReliefAdjustmentBF = 0;
            FReliefAdjustmentHA = 0;
            FReliefAdjustmentCount = 0;

            FSGames = 0;
            FSDefGames = 0;
            FSPA = 0;
            FSBattingAverage = 0;
            FSSluggingAverage = 0;
            FSOnBasePercentage = 0;

            // CardError53 starts at 15. No method in this class reads it.
            FCardError53 = 15;

            FHRCardCheck = 0;

            // LMN and GHI are text values whose default is the word No rather than a bool.
            FLMN = "No";

            FGHI = "No";

            FHolds = 0;
            FBatterAB = 0;

            // A new card counts as active on the roster until this is set false.
            FActiveOnRoster = true;

            // The last four text fields all start empty and are only stored and returned as given.
            FHittingStk = "";
            FCurrentStk = "";
            FRunnersInScoringPosition = "";
            FLast25 = "";
        }

        /// <summary>
        /// Maps the KRating of the card passed in, not of this instance, to a letter code. 0 gives
        /// an empty string, and the even values 2, 4, 6, 8 and 10 give X, Y, XY, XX and XXX. Any
        /// other value, whether odd, negative or above 10, falls through to V. For example, KRating
        /// 6 returns XY, while 5 or 12 return V.
        /// </summary>
        public string GetPitcherKRating(PlayerCardClass pc)
        {
            string k = "";
            int rating = pc.KRating;

            if (rating == 0)
            {
                k = "";
            }
            else if (rating == 2)
            {
                k = "X";
            }
            else if (rating == 4)
            {
                k = "Y";
            }
            else if (rating == 6)
            {
                k = "XY";
            }
            else if (rating == 8)
            {
                k = "XX";
            }
            else if (rating == 10)
            {
                k = "XXX";
            }
            else
            {
                k = "V";
            }

            return k;
        }

        /// <summary>
        /// Returns W at once when pc is not flagged as a pitcher and the FieldPositions of
        /// g.PitcherCard has no ", P" substring. In that case g and its PitcherCard must be
        /// non-null. When pc.IsPitcher is true, the short-circuit skips the game check entirely and
        /// g is never touched. Past that check, pc.ControlRating is mapped exactly as
        /// GetPitcherControlLetter maps its argument.
        /// </summary>
        public string GetPitcherControlRating(BaseballGame g, PlayerCardClass pc)
        {
            if (pc.IsPitcher == false && !g.PitcherCard.FieldPositions.Contains(", P"))
            {
                return "W";
            }

            string k = "";
            int rating = pc.ControlRating;

            // Example: ControlRating -2 returns ZZ and 0 returns empty. Both 3 and -5 reach the
            // final else and return WW, because only the values -3 to 1 have their own branch.
            if (rating == -3)
            {
                k = "ZZZ";
            }
            else if (rating == -2)
            {
                k = "ZZ";
            }
            else if (rating == -1)
            {
                k = "Z";
            }
            else if (rating == 0)
            {
                k = "";
            }
            else if (rating == 1)
            {
                k = "W";
            }
            else
            {
                k = "WW";
            }

            return k;
        }

        /// <summary>
        /// Picks pc.StartGrade, or pc.ReliefGrade when bRelief is true. It places that number in a
        /// five-wide bucket to get a grade string, then converts the string to the short code it
        /// returns. A, B, C and D pass through unchanged, A&amp;C becomes +, and A&amp;B becomes
        /// ++.
        /// </summary>
        public string GetNP3PitcherGrade(PlayerCardClass pc, bool bRelief)
        {
            string g;
            int num;

            // Start by getting the correct grade
            if (bRelief == false)
            {
                num = pc.StartGrade;
            }
            else
            {
                num = pc.ReliefGrade;
            }

            // Buckets are 0-4 D, 5-9 C, 10-14 B, 15-19 A, 20-24 A&C, and 25-30 A&B, so the top
            // bucket is six wide. Negative numbers and anything 31 or more also fall to D.
            // Example: a relief grade of 27 lands in A&B and is returned as ++, a start grade of
            // 12 is returned as B, and -1 is returned as D.
            if (num >= 0 && num < 5)
            {
                g = "D";
            }
            else if (num >= 5 && num < 10)
            {
                g = "C";
            }
            else if (num >= 10 && num < 15)
            {
                g = "B";
            }
            else if (num >= 15 && num < 20)
            {
                g = "A";
            }
            else if (num >= 20 && num < 25)
            {
                g = "A&C";
            }
            else if (num >= 25 && num < 31)
            {
                g = "A&B";
            }
            else
            {
                g = "D";
            }

            // Return the proper grade
            if (g.Equals("A"))
            {
                return "A";
            }
            else if (g.Equals("B"))
            {
                return "B";
            }
            else if (g.Equals("C"))
            {
                return "C";
            }
            else if (g.Equals("D"))
            {
                return "D";
            }
            else if (g.Length == 2 && g.Contains('*'))
            {
                return g.Substring(0, 1);
            }
            else if (g.Contains('('))
            {
                int n, m;

                if (bRelief)
                {
                    n = g.IndexOf('(');
                    m = g.IndexOf('*');
                    return g.Substring(n + 1, m - n - 1);
                }
                else
                {
                    return g.Substring(0, 1);
                }
            }
            else if (g.Equals("A&B") || g.Equals("A&B*"))
            {
                return "++";
            }
            else if (g.Equals("A&C") || g.Equals("A&C*"))
            {
                return "+";
            }
            else
            {
                return "D";
            }
        }

        /// <summary>
        /// Returns a speed suffix with a leading space so it can be appended straight after a name.
        /// Speed 1 gives " F", -1 gives " S", and any other value gives an empty string. A null
        /// card also gives an empty string instead of throwing.
        /// </summary>
        public string GetPlayerSpeed(PlayerCardClass pc)
        {
            if (pc == null)
            {
                return "";
            }

            if (pc.Speed == 1)
            {
                return " F";
            }
            else if (pc.Speed == -1)
            {
                return " S";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the pinch-hitter text from this card's own fields and stores it in
        /// FPinchHitDisplay. This is the only way PinchHitDisplay gets a value, because that
        /// property has no setter. A pitcher gets the short name, the tag (Pitcher) and the Born
        /// text, separated by spaces. Anyone else gets the short name alone. Call it after
        /// ShortName, Born and IsPitcher are set, and again whenever they change, because the
        /// stored string is not refreshed on its own.
        /// </summary>
        public void SetPinchHitDisplay()
        {
            if (FIsPitcher == true)
                FPinchHitDisplay = string.Format("{0} (Pitcher) {1}", FShortName, FBorn);
            else
                FPinchHitDisplay = FShortName;
        }

        /// <summary>
        /// Builds the pinch-runner text the same way. It appends GetRunnerSpeed's parenthesized
        /// code, with a (Pitcher) tag placed before that code for pitchers. For a pitcher whose
        /// ShortName is Ace and whose Speed is 1, the stored text is Ace (Pitcher) (F). A
        /// non-pitcher with Speed 0 gets the bare name. Like the hit display, it must be called
        /// again after the name, pitcher flag or speed changes.
        /// </summary>
        public void SetPinchRunDisplay()
        {
            if (FIsPitcher == true)
                FPinchRunDisplay = FShortName + " (Pitcher)" + GetRunnerSpeed(FSpeed);
            else
                FPinchRunDisplay = FShortName + GetRunnerSpeed(FSpeed);
        }

        /// <summary>
        /// Same mapping as GetPlayerSpeed but wrapped in parentheses: 1 gives " (F)", -1 gives "
        /// (S)", and every other value gives an empty string. It is private and used only for the
        /// pinch-run text.
        /// </summary>
        private string GetRunnerSpeed(int iSpeed)
        {
            if (iSpeed == 1)
            {
                return " (F)";
            }
            else if (iSpeed == -1)
            {
                return " (S)";
            }
            else
                return "";
        }

        /// <summary>
        /// Scans only the first twelve result strings, indexes 0 to 11, and returns true at the
        /// first one that starts with 11. This is a prefix test, so any entry whose text begins
        /// with those two characters counts. It returns false when none of the twelve match, and
        /// each visited entry must be non-null.
        /// </summary>
        public bool ElevenInFirstColumn()
        {
            for (int i = 0; i < 12; i++)
            {
                if (ArrayResult[i].StartsWith("11"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Scans all 36 result strings and returns true at the first entry that passes any of six
        /// tests: it starts with 10 or 11, ends with -10 or -11, or starts with 14 S or 42 S. The
        /// last two need the space and S right after the number, so an entry of just 14 does not
        /// match. The method returns false only after every entry fails. Like ElevenInFirstColumn,
        /// it needs every entry non-null.
        /// </summary>
        public bool TenOrElevenOnCard()
        {
            for (int i = 0; i < 36; i++)
            {
                if (ArrayResult[i].StartsWith("10") || 
                    ArrayResult[i].StartsWith("11") ||
                    ArrayResult[i].EndsWith("-10") ||
                    ArrayResult[i].EndsWith("-11") ||
                    ArrayResult[i].StartsWith("14 S") ||
                    ArrayResult[i].StartsWith("42 S"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same letter mapping as GetPitcherControlRating but taken from a raw number, with no
        /// pitcher or game check, so no early W is ever returned here. -3, -2 and -1 give ZZZ, ZZ
        /// and Z, 0 gives empty, and 1 gives W. Every value outside -3 to 1 gives WW, so 2 and -4
        /// alike return WW.
        /// </summary>
        public string GetPitcherControlLetter(int iRating)
        {
            string k = "";

            if (iRating == -3)
            {
                k = "ZZZ";
            }
            else if (iRating == -2)
            {
                k = "ZZ";
            }
            else if (iRating == -1)
            {
                k = "Z";
            }
            else if (iRating == 0)
            {
                k = "";
            }
            else if (iRating == 1)
            {
                k = "W";
            }
            else
            {
                k = "WW";
            }

            return k;
        }

        /// <summary>
        /// Finds the fielding number for iPosition in pc.FieldPositions and reports out of position
        /// when that number is 0 or no matching entry exists. The list is split on commas and each
        /// piece is trimmed. When several pieces match, the last one read sets p. A piece that is
        /// too short, or that has a non-digit at the spot read, makes Substring or Int32.Parse
        /// throw. Position numbers other than 1 to 10 match no case, leave p at 0, and so return
        /// true.
        /// </summary>
        public static bool PlayerOutOfPosition(PlayerCardClass pc, int iPosition)
        {
            int p = 0; // current fielding range

            switch (iPosition)
            {
                case 3: // First Base
                    // Each case repeats the same split and trim, so the spaces that follow commas
                    // do not stop the StartsWith tests from matching.
                    string[] s0 = pc.FieldPositions.Split(',');
                    string[] a0 = Array.ConvertAll(s0, p0 => p0.Trim());

                    foreach (string s in a0)
                    {
                        // The number is read from index 3, the fourth character. For example, a
                        // four-character piece starting 1B and ending in 3 sets p to 3, while one
                        // ending in 0 leaves the player out of position.
                        if (s.StartsWith("1B"))
                            p = Int32.Parse(s.Substring(3, 1));
                    }

                    break;
                case 4: // Second Base
                    string[] s1 = pc.FieldPositions.Split(',');
                    string[] a1 = Array.ConvertAll(s1, p1 => p1.Trim());

                    foreach (string s in a1)
                    {
                        if (s.StartsWith("2B"))
                            p = Int32.Parse(s.Substring(3, 1));
                    }

                    break;
                case 5: // Third Base
                    string[] s2 = pc.FieldPositions.Split(',');
                    string[] a2 = Array.ConvertAll(s2, p2 => p2.Trim());

                    foreach (string s in a2)
                    {
                        if (s.StartsWith("3B"))
                            p = Int32.Parse(s.Substring(3, 1));
                    }

                    break;
                case 6: // Shortstop
                    string[] s3 = pc.FieldPositions.Split(',');
                    string[] a3 = Array.ConvertAll(s3, p3 => p3.Trim());

                    foreach (string s in a3)
                    {
                        // Shortstop allows a two-digit number. A four-character piece reads one
                        // digit at index 3, and any longer piece reads two characters starting
                        // there. A five-character SS piece ending in 12 therefore gives 12, and
                        // one ending in 05 gives 5.
                        if (s.StartsWith("SS"))
                        {
                            if (s.Length == 4)
                                p = Int32.Parse(s.Substring(3, 1));
                            else
                                p = Int32.Parse(s.Substring(3, 2));
                        }
                    }

                    break;
                // Left, center and right field all look up the single OF entry. A player with a
                // non-zero OF number is therefore in position at all three.
                case 7: // Left Field
                case 8: // Center Field
                case 9: // Right Field
                    string[] s4 = pc.FieldPositions.Split(',');
                    string[] a4 = Array.ConvertAll(s4, p4 => p4.Trim());

                    foreach (string s in a4)
                    {
                        if (s.StartsWith("OF"))
                            p = Int32.Parse(s.Substring(3, 1));
                    }

                    break;
                case 2: // Catcher
                    string[] s5 = pc.FieldPositions.Split(',');
                    string[] a5 = Array.ConvertAll(s5, p5 => p5.Trim());

                    foreach (string s in a5)
                    {
                        // The catcher's number is read at index 2, one place earlier than the
                        // two-letter infield codes because the code is a single letter. Any piece
                        // that begins with C is read this way.
                        if (s.StartsWith("C"))
                            p = Int32.Parse(s.Substring(2, 1));
                    }

                    break;
                case 1: // Pitcher
                    string[] s6 = pc.FieldPositions.Split(',');
                    string[] a6 = Array.ConvertAll(s6, p6 => p6.Trim());

                    foreach (string s in a6)
                    {
                        // A piece beginning Pitcher is read at index 8. Otherwise, a piece
                        // beginning P, other than exactly PH or PR, is read at index 2. The
                        // Pitcher test must come first, because such a piece also begins with P
                        // and would otherwise be read at the wrong index.
                        if (s.StartsWith("Pitcher"))
                            p = Int32.Parse(s.Substring(8, 1));
                        else if (s.StartsWith("P") && !s.Equals("PH") && !s.Equals("PR"))
                            p = Int32.Parse(s.Substring(2, 1));
                    }

                    break;
                case 10: // DH
                    // DH is never out of position: p is set to 10 without reading FieldPositions,
                    // so this case does not touch the position list at all.
                    p = 10;

                    break;
            }

            // If the value is 0, we know it's out of position
            if (p == 0)
                return true;

            // Otherwise no
            return false;
        }

        #region PlayerCardClass Properties
        /// <summary>
        /// Every property in this region passes straight through to its F-prefixed field with no
        /// validation. Any value, including null text or a negative number, is stored exactly as
        /// given.
        /// </summary>
        public int PlayerID
        {
            get
            {
                return FPlayerID;
            }
            set
            {
                FPlayerID = value;
            }
        }

        public int TeamID
        {
            get
            {
                return FTeamID;
            }
            set
            {
                FTeamID = value;
            }
        }

        public string ShortName
        {
            get
            {
                return FShortName;
            }
            set
            {
                FShortName = value;
            }
        }

        public string NameOne
        {
            get
            {
                return FNameOne;
            }
            set
            {
                FNameOne = value;
            }
        }

        public string NameTwo
        {
            get
            {
                return FNameTwo;
            }
            set
            {
                FNameTwo = value;
            }
        }

        public string Bats
        {
            get
            {
                return FBats;
            }
            set
            {
                FBats = value;
            }
        }

        public string Throws
        {
            get
            {
                return FThrows;
            }
            set
            {
                FThrows = value;
            }
        }

        public string Height
        {
            get
            {
                return FHeight;
            }
            set
            {
                FHeight = value;
            }
        }

        public int Weight
        {
            get
            {
                return FWeight;
            }
            set
            {
                FWeight = value;
            }
        }

        public string Born
        {
            get
            {
                return FBorn;
            }
            set
            {
                FBorn = value;
            }
        }

        public bool SingleColumn
        {
            get
            {
                return FSingleColumn;
            }
            set
            {
                FSingleColumn = value;
            }
        }

        public int Injury
        {
            get
            {
                return FInjury;
            }
            set
            {
                FInjury = value;
            }
        }

        /// <summary>
        /// Only 1 and -1 produce speed codes in GetPlayerSpeed and GetRunnerSpeed. Every other
        /// value, including the default 0, shows nothing.
        /// </summary>
        public int Speed
        {
            get
            {
                return FSpeed;
            }
            set
            {
                FSpeed = value;
            }
        }

        /// <summary>
        /// Comma-separated position list read by PlayerOutOfPosition, and searched for ", P" on the
        /// game's pitcher card by GetPitcherControlRating. It starts empty. With an empty list, no
        /// piece matches, so every position except DH reports out of position.
        /// </summary>
        public string FieldPositions
        {
            get
            {
                return FFieldPositions;
            }
            set
            {
                FFieldPositions = value;
            }
        }

        public string Steal
        {
            get
            {
                return FSteal;
            }
            set
            {
                FSteal = value;
            }
        }

        public int Arm
        {
            get
            {
                return FArm;
            }
            set
            {
                FArm = value;
            }
        }

        /// <summary>
        /// Controls the (Pitcher) tag in both display strings. When true, it also lets
        /// GetPitcherControlRating skip its game check.
        /// </summary>
        public bool IsPitcher
        {
            get
            {
                return FIsPitcher;
            }
            set
            {
                FIsPitcher = value;
            }
        }

        public string PitcherGrade
        {
            get
            {
                return FPitcherGrade;
            }
            set
            {
                FPitcherGrade = value;
            }
        }

        /// <summary>
        /// Backed by a field the constructor never assigns, so this returns null on a new card
        /// until something sets it.
        /// </summary>
        public string PitcherReliefRating
        {
            get
            {
                return FPitcherReliefRating;
            }
            set
            {
                FPitcherReliefRating = value;
            }
        }

        /// <summary>
        /// Also not assigned by the constructor. It reads false until set.
        /// </summary>
        public bool OnlyRelief
        {
            get
            {
                return FOnlyRelief;
            }
            set
            {
                FOnlyRelief = value;
            }
        }

        /// <summary>
        /// Turned into letters by GetPitcherControlRating. The default 0 shows as an empty code.
        /// </summary>
        public int ControlRating
        {
            get
            {
                return FControlRating;
            }
            set
            {
                FControlRating = value;
            }
        }

        /// <summary>
        /// Turned into letters by GetPitcherKRating. The default 0 shows as an empty code, and any
        /// odd value shows as V.
        /// </summary>
        public int KRating
        {
            get
            {
                return FKRating;
            }
            set
            {
                FKRating = value;
            }
        }

        /// <summary>
        /// Stored in FYear rather than a field named after the property. It starts at 0.
        /// </summary>
        public int Season
        {
            get
            {
                return FYear;
            }
            set
            {
                FYear = value;
            }
        }

        public int SGamesPlayed
        {
            get
            {
                return FSGamesPlayed;
            }
            set
            {
                FSGamesPlayed = value;
            }
        }

        public int SAtBats
        {
            get
            {
                return FSAtBats;
            }
            set
            {
                FSAtBats = value;
            }
        }

        public int SRuns
        {
            get
            {
                return FSRuns;
            }
            set
            {
                FSRuns = value;
            }
        }

        public int SHits
        {
            get
            {
                return FSHits;
            }
            set
            {
                FSHits = value;
            }
        }

        public int SHomeruns
        {
            get
            {
                return FSHomeruns;
            }
            set
            {
                FSHomeruns = value;
            }
        }

        public int SRBI
        {
            get
            {
                return FSRBI;
            }
            set
            {
                FSRBI = value;
            }
        }

        public int SSB
        {
            get
            {
                return FSSB;
            }
            set
            {
                FSSB = value;
            }
        }

        /// <summary>
        /// Text, not a number. The default is .000, and whatever string is assigned is returned
        /// unchanged.
        /// </summary>
        public string BattingAverage
        {
            get
            {
                return FBattingAverage;
            }
            set
            {
                FBattingAverage = value;
            }
        }

        public string SluggingAverage
        {
            get
            {
                return FSluggingAverage;
            }
            set
            {
                FSluggingAverage = value;
            }
        }

        public string OnBasePercentage
        {
            get
            {
                return FOnBasePercentage;
            }
            set
            {
                FOnBasePercentage = value;
            }
        }

        public int PGames
        {
            get
            {
                return FPGames;
            }
            set
            {
                FPGames = value;
            }
        }

        public int PWins
        {
            get
            {
                return FPWins;
            }
            set
            {
                FPWins = value;
            }
        }

        public int PLosses
        {
            get
            {
                return FPLosses;
            }
            set
            {
                FPLosses = value;
            }
        }

        public int PSaves
        {
            get
            {
                return FPSaves;
            }
            set
            {
                FPSaves = value;
            }
        }

        public string PERA
        {
            get
            {
                return FPERA;
            }
            set
            {
                FPERA = value;
            }
        }

        /// <summary>
        /// Numeric ERA kept apart from the PERA text. It starts at 0.
        /// </summary>
        public double DBLPERA
        {
            get
            {
                return FDBLPERA;
            }
            set
            {
                FDBLPERA = value;
            }
        }

        public int PWalks
        {
            get
            {
                return FPWalks;
            }
            set
            {
                FPWalks = value;
            }
        }

        public int PStrikeouts
        {
            get
            {
                return FPStrikeouts;
            }
            set
            {
                FPStrikeouts = value;
            }
        }

        public int PHomeruns
        {
            get
            {
                return FPHomeruns;
            }
            set
            {
                FPHomeruns = value;
            }
        }

        public double PInnings
        {
            get
            {
                return FPInnings;
            }
            set
            {
                FPInnings = value;
            }
        }

        public int PGamesStarted
        {
            get
            {
                return FPGamesStarted;
            }
            set
            {
                FPGamesStarted = value;
            }
        }

        public bool UsedInGame
        {
            get
            {
                return FUsedInGame;
            }
            set
            {
                FUsedInGame = value;
            }
        }

        /// <summary>
        /// Read-only. It returns an empty string until SetPinchHitDisplay runs, and after that the
        /// string from its most recent call.
        /// </summary>
        public string PinchHitDisplay
        {
            get
            {
                return FPinchHitDisplay;
            }
        }

        /// <summary>
        /// Read-only. It returns an empty string until SetPinchRunDisplay runs, and after that the
        /// string from its most recent call.
        /// </summary>
        public string PinchRunDisplay
        {
            get
            {
                return FPinchRunDisplay;
            }
        }

        public int AtBats
        {
            get
            {
                return FAtBats;
            }
            set
            {
                FAtBats = value;
            }
        }

        public int Hits
        {
            get
            {
                return FHits;
            }
            set
            {
                FHits = value;
            }
        }

        public int Singles
        {
            get
            {
                return FSingles;
            }
            set
            {
                FSingles = value;
            }
        }

        public int Doubles
        {
            get
            {
                return FDoubles;
            }
            set
            {
                FDoubles = value;
            }
        }

        public int Triples
        {
            get
            {
                return FTriples;
            }
            set
            {
                FTriples = value;
            }
        }

        public int Homeruns
        {
            get
            {
                return FHomeruns;
            }
            set
            {
                FHomeruns = value;
            }
        }

        public int Walks
        {
            get
            {
                return FWalks;
            }
            set
            {
                FWalks = value;
            }
        }

        public int HBP
        {
            get
            {
                return FHBP;
            }
            set
            {
                FHBP = value;
            }
        }

        public int Strikeouts
        {
            get
            {
                return FStrikeouts;
            }
            set
            {
                FStrikeouts = value;
            }
        }

        public int Runs
        {
            get
            {
                return FRuns;
            }
            set
            {
                FRuns = value;
            }
        }

        public int RBI
        {
            get
            {
                return FRBI;
            }
            set
            {
                FRBI = value;
            }
        }

        public int SAF
        {
            get
            {
                return FSAF;
            }
            set
            {
                FSAF = value;
            }
        }

        public int SAC
        {
            get
            {
                return FSAC;
            }
            set
            {
                FSAC = value;
            }
        }

        public int SBA
        {
            get
            {
                return FSBA;
            }
            set
            {
                FSBA = value;
            }
        }

        public int SB
        {
            get
            {
                return FSB;
            }
            set
            {
                FSB = value;
            }
        }

        public int IBB
        {
            get
            {
                return FIBB;
            }
            set
            {
                FIBB = value;
            }
        }

        public int GIDP
        {
            get
            {
                return FGIDP;
            }
            set
            {
                FGIDP = value;
            }
        }

        public int PinchHit
        {
            get
            {
                return FPinchHit;
            }
            set
            {
                FPinchHit = value;
            }
        }

        public int PassedBalls
        {
            get
            {
                return FPassedBalls;
            }
            set
            {
                FPassedBalls = value;
            }
        }

        public int LOB
        {
            get
            {
                return FLOB;
            }
            set
            {
                FLOB = value;
            }
        }

        public int GameStart
        {
            get
            {
                return FGameStart;
            }
            set
            {
                FGameStart = value;
            }
        }

        public int GameRelief
        {
            get
            {
                return FGameRelief;
            }
            set
            {
                FGameRelief = value;
            }
        }

        /// <summary>
        /// The one fractional counter among the per-game pitching stats, starting at 0.
        /// </summary>
        public double InningsPitched
        {
            get
            {
                return FInningsPitched;
            }
            set
            {
                FInningsPitched = value;
            }
        }

        public int HitsAllowed
        {
            get
            {
                return FHitsAllowed;
            }
            set
            {
                FHitsAllowed = value;
            }
        }

        public int RunsAllowed
        {
            get
            {
                return FRunsAllowed;
            }
            set
            {
                FRunsAllowed = value;
            }
        }

        public int EarnedRunsAllowed
        {
            get
            {
                return FEarnedRunsAllowed;
            }
            set
            {
                FEarnedRunsAllowed = value;
            }
        }

        public int HRAllowed
        {
            get
            {
                return FHRAllowed;
            }
            set
            {
                FHRAllowed = value;
            }
        }

        public int BattersStruckout
        {
            get
            {
                return FBattersStruckout;
            }
            set
            {
                FBattersStruckout = value;
            }
        }

        public int BattersWalked
        {
            get
            {
                return FBattersWalked;
            }
            set
            {
                FBattersWalked = value;
            }
        }

        public int Saves
        {
            get
            {
                return FSaves;
            }
            set
            {
                FSaves = value;
            }
        }

        public int BlownSaves
        {
            get
            {
                return FBlownSaves;
            }
            set
            {
                FBlownSaves = value;
            }
        }

        public int GameWon
        {
            get
            {
                return FGameWon;
            }
            set
            {
                FGameWon = value;
            }
        }

        public int GameLoss
        {
            get
            {
                return FGameLoss;
            }
            set
            {
                FGameLoss = value;
            }
        }

        public int IntentionalWalks
        {
            get
            {
                return FIntentionalWalks;
            }
            set
            {
                FIntentionalWalks = value;
            }
        }

        public int BattersHit
        {
            get
            {
                return FBattersHit;
            }
            set
            {
                FBattersHit = value;
            }
        }

        public int BattersFaced
        {
            get
            {
                return FBattersFaced;
            }
            set
            {
                FBattersFaced = value;
            }
        }

        public int InducedDPs
        {
            get
            {
                return FInducedDPs;
            }
            set
            {
                FInducedDPs = value;
            }
        }

        public int WildPitches
        {
            get
            {
                return FWildPitches;
            }
            set
            {
                FWildPitches = value;
            }
        }

        public int Balks
        {
            get
            {
                return FBalks;
            }
            set
            {
                FBalks = value;
            }
        }

        public int CompleteGames
        {
            get
            {
                return FCompleteGames;
            }
            set
            {
                FCompleteGames = value;
            }
        }

        public int Shutouts
        {
            get
            {
                return FShutouts;
            }
            set
            {
                FShutouts = value;
            }
        }

        public string HRRating
        {
            get
            {
                return FHRRating;
            }
            set
            {
                FHRRating = value;
            }
        }

        public string DPRating
        {
            get
            {
                return FDPRating;
            }
            set
            {
                FDPRating = value;
            }
        }

        public string CanPitch
        {
            get
            {
                return FCanPitch;
            }
            set
            {
                FCanPitch = value;
            }
        }

        /// <summary>
        /// Raw number that GetNP3PitcherGrade buckets when bRelief is false. The default 0 falls in
        /// the lowest bucket and shows as D.
        /// </summary>
        public int StartGrade
        {
            get
            {
                return FStartGrade;
            }
            set
            {
                FStartGrade = value;
            }
        }

        /// <summary>
        /// Raw number that GetNP3PitcherGrade buckets when bRelief is true. For example, 22 shows
        /// as + and 27 as ++.
        /// </summary>
        public int ReliefGrade
        {
            get
            {
                return FReliefGrade;
            }
            set
            {
                FReliefGrade = value;
            }
        }

        /// <summary>
        /// Starts at 4, the higher of the two Q rating defaults.
        /// </summary>
        public int StartQRating
        {
            get
            {
                return FStartQRating;
            }
            set
            {
                FStartQRating = value;
            }
        }

        public int ReliefQRating
        {
            get
            {
                return FReliefQRating;
            }
            set
            {
                FReliefQRating = value;
            }
        }

        public int CurrentLetter
        {
            get
            {
                return FCurrentLetter;
            }
            set
            {
                FCurrentLetter = value;
            }
        }

        /// <summary>
        /// Starts at 1, as does StartBaseChangeInning. The other start counters start at 0.
        /// </summary>
        public int StartCutOffInning
        {
            get
            {
                return FStartCutOffInning;
            }
            set
            {
                FStartCutOffInning = value;
            }
        }

        public int StartBaseChangeInning
        {
            get
            {
                return FStartBaseChangeInning;
            }
            set
            {
                FStartBaseChangeInning = value;
            }
        }

        public int StartAdjustmentInning
        {
            get
            {
                return FStartAdjustmentInning;
            }
            set
            {
                FStartAdjustmentInning = value;
            }
        }

        public int StartAdjustmentCount
        {
            get
            {
                return FStartAdjustmentCount;
            }
            set
            {
                FStartAdjustmentCount = value;
            }
        }

        public int StartBaseRunners
        {
            get
            {
                return FStartBaseRunners;
            }
            set
            {
                FStartBaseRunners = value;
            }
        }

        /// <summary>
        /// Starts false on a new card.
        /// </summary>
        public bool BaseChangeReached
        {
            get
            {
                return FBaseChangeReached;
            }
            set
            {
                FBaseChangeReached = value;
            }
        }

        public int ReliefCutOffBF
        {
            get
            {
                return FReliefCutOffBF;
            }
            set
            {
                FReliefCutOffBF = value;
            }
        }

        public int ReliefBaseChangeBF
        {
            get
            {
                return FReliefBaseChangeBF;
            }
            set
            {
                FReliefBaseChangeBF = value;
            }
        }

        public int ReliefAdjustmentBF
        {
            get
            {
                return FReliefAdjustmentBF;
            }
            set
            {
                FReliefAdjustmentBF = value;
            }
        }

        public int ReliefAdjustmentHA
        {
            get
            {
                return FReliefAdjustmentHA;
            }
            set
            {
                FReliefAdjustmentHA = value;
            }
        }

        public int ReliefAdjustmentCount
        {
            get
            {
                return FReliefAdjustmentCount;
            }
            set
            {
                FReliefAdjustmentCount = value;
            }
        }

        public int SGames
        {
            get
            {
                return FSGames;
            }
            set
            {
                FSGames = value;
            }
        }

        public int SDefGames
        {
            get
            {
                return FSDefGames;
            }
            set
            {
                FSDefGames = value;
            }
        }

        public int SPA
        {
            get
            {
                return FSPA;
            }
            set
            {
                FSPA = value;
            }
        }

        /// <summary>
        /// Double counterpart of the BattingAverage text, starting at 0. Setting one does not
        /// update the other.
        /// </summary>
        public double SBattingAverage
        {
            get
            {
                return FSBattingAverage;
            }
            set
            {
                FSBattingAverage = value;
            }
        }

        public double SSluggingAverage
        {
            get
            {
                return FSSluggingAverage;
            }
            set
            {
                FSSluggingAverage = value;
            }
        }

        public double SOnBasePercentage
        {
            get
            {
                return FSOnBasePercentage;
            }
            set
            {
                FSOnBasePercentage = value;
            }
        }

        /// <summary>
        /// Starts at 15, and this class stores the value only.
        /// </summary>
        public int CardError53
        {
            get
            {
                return FCardError53;
            }
            set
            {
                FCardError53 = value;
            }
        }

        public int HRCardCheck
        {
            get
            {
                return FHRCardCheck;
            }
            set
            {
                FHRCardCheck = value;
            }
        }

        /// <summary>
        /// Text value defaulting to No. GHI has the same default.
        /// </summary>
        public string LMN
        {
            get
            {
                return FLMN;
            }
            set
            {
                FLMN = value;
            }
        }

        public string GHI
        {
            get
            {
                return FGHI;
            }
            set
            {
                FGHI = value;
            }
        }

        public int Holds
        {
            get
            {
                return FHolds;
            }
            set
            {
                FHolds = value;
            }
        }

        public int BatterAB
        {
            get
            {
                return FBatterAB;
            }
            set
            {
                FBatterAB = value;
            }
        }

        /// <summary>
        /// Starts true, so a new card counts as active on the roster until this is cleared.
        /// </summary>
        public bool ActiveOnRoster
        {
            get
            {
                return FActiveOnRoster;
            }
            set
            {
                FActiveOnRoster = value;
            }
        }

        public string HittingStk
        {
            get
            {
                return FHittingStk;
            }
            set
            {
                FHittingStk = value;
            }
        }

        public string CurrentStk
        {
            get
            {
                return FCurrentStk;
            }
            set
            {
                FCurrentStk = value;
            }
        }

        public string RunnersInScoringPosition
        {
            get
            {
                return FRunnersInScoringPosition;
            }
            set
            {
                FRunnersInScoringPosition = value;
            }
        }

        /// <summary>
        /// Last of the four text fields that start empty.
        /// </summary>
        public string Last25
        {
            get
            {
                return FLast25;
            }
            set
            {
                FLast25 = value;
            }
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Backing store for the properties above. The constructor gives every field a starting
        /// value except FPitcherReliefRating and FOnlyRelief.
        /// </summary>
        private int FPlayerID;
        private int FTeamID;
        private string FShortName;
        private string FNameOne;
        private string FNameTwo;
        private string FBats;
        private string FThrows;
        private string FHeight;
        private int FWeight;
        private string FBorn;
        private bool FSingleColumn;
        private int FInjury;
        private int FSpeed;
        private string FFieldPositions;
        private string FSteal;
        private int FArm;
        private bool FIsPitcher;
        private string FPitcherGrade;
        /// <summary>
        /// Not assigned by the constructor, so it is null on a new card.
        /// </summary>
        private string FPitcherReliefRating;
        private bool FOnlyRelief;
        private int FControlRating;
        private int FKRating;
        /// <summary>
        /// Holds the value exposed through the Season property.
        /// </summary>
        private int FYear;
        private int FSGamesPlayed;
        private int FSAtBats;
        private int FSRuns;
        private int FSHits;
        private int FSHomeruns;
        private int FSRBI;
        private int FSSB;
        private string FBattingAverage;
        private string FSluggingAverage;
        private string FOnBasePercentage;
        private int FPGames;
        private int FPGamesStarted;
        private double FPInnings;
        private int FPWins;
        private int FPLosses;
        private int FPSaves;
        private string FPERA;
        private double FDBLPERA;
        private int FPWalks;
        private int FPStrikeouts;
        private int FPHomeruns;
        private bool FUsedInGame;
        /// <summary>
        /// Written only by the constructor and SetPinchHitDisplay. No property setter reaches it.
        /// </summary>
        private string FPinchHitDisplay;
        private string FPinchRunDisplay;
        private int FAtBats;
        private int FHits;
        private int FSingles;
        private int FDoubles;
        private int FTriples;
        private int FHomeruns;
        private int FWalks;
        private int FHBP;
        private int FStrikeouts;
        private int FRuns;
        private int FRBI;
        private int FSAF;
        private int FSAC;
        private int FSBA;
        private int FSB;
        private int FIBB;
        private int FGIDP;
        private int FPinchHit;
        private int FPassedBalls;
        private int FLOB;
        private int FGameStart;
        private int FGameRelief;
        private double FInningsPitched;
        private int FHitsAllowed;
        private int FRunsAllowed;
        private int FEarnedRunsAllowed;
        private int FHRAllowed;
        private int FBattersStruckout;
        private int FBattersWalked;
        private int FSaves;
        private int FBlownSaves;
        private int FGameWon;
        private int FGameLoss;
        private int FIntentionalWalks;
        private int FBattersHit;
        private int FBattersFaced;
        private int FInducedDPs;
        private int FWildPitches;
        private int FBalks;
        private int FCompleteGames;
        private int FShutouts;
        private string FHRRating;
        private string FDPRating;
        private string FCanPitch;
        private int FStartGrade;
        private int FReliefGrade;
        private int FStartQRating;
        private int FReliefQRating;
        private int FCurrentLetter;
        private int FStartCutOffInning;
        private int FStartBaseChangeInning;
        private int FStartAdjustmentInning;
        private int FStartAdjustmentCount;
        private int FStartBaseRunners;
        private bool FBaseChangeReached;
        private int FReliefCutOffBF;
        private int FReliefBaseChangeBF;
        private int FReliefAdjustmentBF;
        private int FReliefAdjustmentHA;
        private int FReliefAdjustmentCount;
        private int FSGames;
        private int FSDefGames;
        private int FSPA;
        /// <summary>
        /// Double season rates, kept separately from the text rates FBattingAverage,
        /// FSluggingAverage and FOnBasePercentage.
        /// </summary>
        private double FSBattingAverage;
        private double FSSluggingAverage;
        private double FSOnBasePercentage;
        private int FCardError53;
        private int FHRCardCheck;
        private string FLMN;
        private string FGHI;
        private int FHolds;
        private int FBatterAB;
        private bool FActiveOnRoster;
        private string FHittingStk;
        private string FCurrentStk;
        private string FRunnersInScoringPosition;
        /// <summary>
        /// Starts empty, and its property stores and returns it unchanged.
        /// </summary>
        private string FLast25;
        #endregion
    }
}
