/*
 * Returns a fixed version string from one static method that keeps no state.
 */
using System;
using System.Windows.Forms;


namespace pelviFen
{
    [Serializable]
    public static class APBASCClasses
    {

        public static string GetClassVersion()
        {
            return "1.0";
        }
    }
}
