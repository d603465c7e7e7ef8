/*
 * Holds one starting pitcher's figures in five fields, set together by the constructor and read or
 * overwritten through matching properties; being Serializable, the object can be saved by runtime
 * serialization.
 */
using System;

namespace pelviFen
{
    [Serializable]
    public class StartPitcherToFldPos
    {
        private int FERCount;
        private int FOutsCount;
        private int FERB4;
        /// <summary>
        /// The letter is held as an integer, not a char.
        /// </summary>
        private int FCurrentLetter;
        private bool FDowngradeReached;

        /// <summary>
        /// Stores the arguments as given with no range checks, so negative counts are kept.
        /// </summary>
        public StartPitcherToFldPos(int iER, int iOuts, int iERB4, int iCurrentLetter, bool bDowngradeReached)
        {
            FERCount = iER;
            FOutsCount = iOuts;
            FERB4 = iERB4;
            FCurrentLetter = iCurrentLetter;
            FDowngradeReached = bDowngradeReached;
        }

        public int ERCount
        {
            get { return FERCount; }
            set { FERCount = value; }
        }

        public int OutsCount
        {
            get { return FOutsCount; }
            set { FOutsCount = value; }
        }

        public int ERB4
        {
            get { return FERB4; }
            set { FERB4 = value; }
        }

        public int CurrentLetter
        {
            get { return FCurrentLetter; }
            set { FCurrentLetter = value; }
        }

        public bool DowngradeReached
        {
            get { return FDowngradeReached; }
            set { FDowngradeReached = value; }
        }
    }
}
