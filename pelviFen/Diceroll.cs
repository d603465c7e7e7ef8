/*
 * Holds a pair of dice roll values as strings with plain read-write properties, marked
 * serializable.
 */
using System;

namespace pelviFen
{
    [Serializable()]
    public class DiceRoll
    {
        private String FRollOne;
        private String FRollTwo;
        public DiceRoll()
        {
            // Both rolls start as empty strings rather than null.
            FRollOne = "";
            FRollTwo = "";
        }

        public String RollOne
        {
            get { return FRollOne; }
            set { FRollOne = value; }
        }

        public String RollTwo
        {
            get { return FRollTwo; }
            set { FRollTwo = value; }
        }
    }
}
