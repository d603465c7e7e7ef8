/*
 * Records one serializable entry tied to a pitcher ID, carrying an outs count and a base number
 * given at construction plus a Pending value that starts at 1; every field stays writable
 * afterward.
 */
using System;

namespace pelviFen
{
    [Serializable()]
    public class EarnedRunChanged
    {
        private int FPitcherID;
        private int FShouldBeOuts;
        private int FWhatBase;
        private int FPending;

        public EarnedRunChanged(int PID, int SBOuts, int WhatB)
        {
            FPitcherID = PID;
            FShouldBeOuts = SBOuts;
            FWhatBase = WhatB;
            // Pending is not a constructor argument; each new entry starts at 1.
            FPending = 1;


        }

        public int PitcherID
        {
            get { return FPitcherID;}
            set { FPitcherID = value; }
        }

        public int ShouldBeOuts
        {
            get { return FShouldBeOuts; }
            set { FShouldBeOuts = value; }
        }

        public int WhatBase
        {
            get { return FWhatBase; }
            set { FWhatBase = value; }
        }

        public int Pending
        {
            get { return FPending; }
            set { FPending = value; }
        }

    }
}
