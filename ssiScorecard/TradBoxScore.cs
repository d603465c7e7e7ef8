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
            string sFileName = Path.GetFileName(strFSavedFileName);
            

            string sFolder = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            sFolder = sFolder + "\\" + C_BOXSCORE_FOLDER_NAME;
            Directory.CreateDirectory(sFolder);
            // The test ignores case, so "Game1.SSI" loses its last four characters and becomes
            // BoxScores\Game1_TradBox.txt; otherwise every ".np3" in the name is replaced.
            if(sFileName.ToUpper().EndsWith(".SSI"))
            {
                sFileName = string.Format("{0}\\{1}", sFolder, sFileName.Substring(0, sFileName.Length - 4) + "_TradBox.txt");
            }
            else
            {
                sFileName = string.Format("{0}\\{1}", sFolder, sFileName.Replace(C_FILE_EXT, "_TradBox.txt"));
            }
            // The BoxScores folder is made above; this constructor sits outside the try.
            StreamWriter swTradBS = new StreamWriter(sFileName);
            try
            {
                swTradBS.WriteLine(string.Format("{0}", Path.GetFileName(strFSavedFileName)));

                
                swTradBS.WriteLine("✔");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                swTradBS.Close();
            }
        }

    }
}
