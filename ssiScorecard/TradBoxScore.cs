/*
 * Writes a plain-text box score named after the saved game file into a BoxScores folder beside the
 * program, holding that file name and a check mark; write errors show in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using pelviFen;

namespace ssiScorecard
{
    class TradBoxScore
    {
        private const string C_BOXSCORE_FOLDER_NAME = "BoxScores";
        private const string C_FILE_EXT = ".np3";
        



        public void PrintTradBS(string strFSavedFileName, BaseballGame myG)
        {
            string iFileName = Path.GetFileName(strFSavedFileName);
            

            string s = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            s = s + "\\BoxScores";
            Directory.CreateDirectory(s);
            // The test ignores case, so "Game1.SSI" loses its last four characters and becomes
            // BoxScores\Game1_TradBox.txt; otherwise every ".np3" in the name is replaced.
            if(iFileName.ToUpper().EndsWith(".SSI"))
            {
                iFileName = string.Format("{0}\\{1}", s, iFileName.Substring(0, iFileName.Length - 4) + "_TradBox.txt");
            }
            else
            {
                iFileName = string.Format("{0}\\{1}", s, iFileName.Replace(C_FILE_EXT, "_TradBox.txt"));
            }
            // The BoxScores folder is made above; this constructor sits outside the try.
            StreamWriter iSW_TradSc = new StreamWriter(iFileName);
            try
            {
                iSW_TradSc.WriteLine(string.Format("{0}", Path.GetFileName(strFSavedFileName)));

                
                iSW_TradSc.WriteLine("✔");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                iSW_TradSc.Close();
            }
        }

    }
}
