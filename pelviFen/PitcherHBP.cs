/*
 * Holds a fixed table of two entries, each one row of three integers.
 */
namespace pelviFen
{
    public static class PitcherHBP
    {
        public static int[,,] FArrayPitcherList = new int[,,] 
        {
            {
                {2021 , 1410 , 5}
            },
            {    
                {0 , 0 , 0}
            }
        };
    }
}
