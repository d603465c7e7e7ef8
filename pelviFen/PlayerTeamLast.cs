/*
 * Keeps seven three-dimensional integer arrays in static fields that all code shares.
 */
namespace pelviFen
{
    public static class PlayerTeamLast
    {
        /// <summary>
        /// Each of these fields starts null, so an array must be assigned before any indexing.
        /// </summary>
        public static int[,,] FArrayTransactions;
        public static int[,,] FArrayPTUno;
        public static int[,,] FArrayPTDos;
        public static int[,,] FArrayPTThres;
        public static int[,,] FArrayBOUno;
        public static int[,,] FArrayBODos;
        public static int[,,] FArrayBOThres;
    }
}
