/*
 * Starts ssiScorecard. The first argument names the job and the others are its inputs:
 *   pickoffs DB, hitstreak DB, validate DB REQUEST, boxscore SAVEDFILE
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using pelviFen;

namespace ssiScorecard
{
    static class Program
    {
        private const string C_PROVIDER_NAME = "Microsoft.Jet.OleDb.4.0";

        [STAThread]
        internal static void Main(string[] args)
        {
            // The job comes from the first argument, and no arguments fall through to the usage
            // message. Each job reads its inputs by position, so the arguments listed in the usage
            // line must be given.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "pickoffs":
                    frmPickoffs fPickoffs = new frmPickoffs();
                    // C_PROVIDER_NAME goes both to this form and into the connection string that
                    // GetTeams builds, so both open the database with the same provider.
                    fPickoffs.sProvider = C_PROVIDER_NAME;
                    fPickoffs.sDBLocation = args[1];
                    // Application.Run shows the form and runs its message loop, returning only
                    // once the form has closed.
                    Application.Run(fPickoffs);
                    break;
                case "hitstreak":
                    frmHitStreakByTeam fHitStreak = new frmHitStreakByTeam();
                    // The drop-down list has to be filled before ShowDialog, because the form is
                    // shown with whatever list it holds then.
                    fHitStreak.cbBatStrkByTm = GetTeams(args[1]);
                    fHitStreak.ShowDialog();
                    // ShowDialog blocks until the form closes, so these two fields hold whatever
                    // the form left in them at that point. They are written to standard output as
                    // one line, for example "4 Reds".
                    Console.WriteLine("{0} {1}", fHitStreak.iTeamID, fHitStreak.sTeamName);
                    break;
                case "validate":
                    frmVC723 fVC = new frmVC723();
                    fVC.dbName = args[1];
                    // The database path and the request string are both taken from the command
                    // line, unchanged.
                    fVC.sVCodeStr = args[2];
                    // Each adapter's physical address as "XX-XX-XX-XX-XX-XX", as the form compares them.
                    fVC.proJPD = NetworkInterface.GetAllNetworkInterfaces()
                        .Select(n => string.Join("-", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))))
                        .ToArray();
                    fVC.iChangingSeason = 0;
                    Application.Run(fVC);
                    break;
                case "boxscore":
                    // The job prints from the saved file with a new BaseballGame and starts no
                    // form or message loop.
                    new TradBoxScore().PrintTradBS(args[1], new BaseballGame());
                    break;
                default:
                    // The usage line goes to standard error for an unknown or missing job, and
                    // Main still returns normally.
                    Console.Error.WriteLine("usage: ssiScorecard pickoffs DB | hitstreak DB | validate DB REQUEST | boxscore SAVEDFILE");
                    break;
            }
        }

        /// <summary>
        /// The teams of the Team table in TeamID order, for the hitting-streak drop-down.
        /// </summary>
        private static ArrayList GetTeams(string sDBLocation)
        {
            // Only Data Source varies between calls; it is the database path given on the command
            // line.
            string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, sDBLocation);
            // The connection is never opened here, because Fill opens a closed connection itself
            // and closes it again when it is done.
            OleDbCommand cmdTeams = new OleDbCommand();
            cmdTeams.Connection = new OleDbConnection(sConnectionString);
            // The ORDER BY gives the list its order: team 1 comes before team 2, and so on.
            cmdTeams.CommandText = "SELECT TeamID, ShortName FROM Team ORDER BY TeamID;";
            DataTable tbTeams = new DataTable("dtTeams");
            new OleDbDataAdapter(cmdTeams).Fill(tbTeams);
            ArrayList teams = new ArrayList();
            foreach (DataRow row in tbTeams.Rows)
            {
                // Convert.ToInt32 accepts whatever numeric type the provider returns for TeamID.
                // An empty Team table gives an empty list.
                teams.Add(new AddValue(Convert.ToInt32(row["TeamID"]), row["ShortName"].ToString()));
            }
            return teams;
        }
    }
}
