/*
 * Runs each command-line job of the program end to end by calling Program.Main with a job name and
 * a database or file path, and captures what the job writes to the console. Before each run, a
 * test registers FormDriver callbacks for the form or message box the job will show. Those
 * callbacks read controls, click buttons and close the form while Main is still running. After
 * Main returns, the test asserts on the captured text, the values the callbacks copied out, or the
 * state left in the database or on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ssiScorecard.Tests
{
    /// <summary>
    /// Each job of the program, started through Program.Main as a user starts it.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Two shared teams; the hit-streak test expects list index 1 to be team ID 2, the Comets.
        /// </summary>
        private const string C_TEAMS = "INSERT INTO Team VALUES (1, 'Ravens'), (2, 'Comets');";

        /// <summary>
        /// Console.Out is process-wide, so the original writer is put back in finally even when
        /// Main throws, and FormDriver's timers are stopped before the next test registers its own
        /// callbacks.
        /// </summary>
        private static string Run(params string[] args)
        {
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Program.Main(args);
            }
            finally
            {
                Console.SetOut(stdout);
                FormDriver.StopTimers();
            }
            // Trimming drops the trailing newline, so jobs can be compared against bare values
            // such as "2 Comets" or "-1".
            return output.ToString().Trim();
        }

        [Fact]
        public void Pickoffs_CountsMatchingPlaysAndListsTheDefendingCatcher()
        {
            // Game 1: Ravens (1) visit the Comets (2); 10 and 11 are the Ravens' pitcher and
            // catcher, 20 and 21 the Comets'.
            string db = FormDriver.NewDatabase(C_TEAMS +
                "INSERT INTO Player VALUES (10, 'Al', 'Baker'), (11, 'Carl', 'Dunn'), (20, 'Ed', 'Fisk'), (21, 'Gus', 'Hale');" +
                "INSERT INTO GamesPlayed VALUES (1, 1, 2);" +
                "INSERT INTO FieldingData VALUES (1, 10, 1, 1), (1, 11, 1, 2), (1, 20, 2, 1), (1, 21, 2, 2);" +
                "INSERT INTO GameDetail VALUES " +
                "(1, 1, 20, 'v', '37', 0, 0, 0, 1, 1, 0, 0, 0, 0)," +   // kept
                "(1, 2, 10, 'h', '37', 0, 0, 0, 3, 1, 1, 0, 0, 0)," +   // FieldTotal 3, 1 out: kept
                "(1, 3, 20, 'v', '37', 0, 0, 0, 3, 1, 2, 0, 0, 0)," +   // FieldTotal 3, 2 outs: dropped
                "(1, 4, 20, 'v', '37', 0, 0, 0, 1, 1, 0, 0, 0, 1)," +   // hit and run: dropped
                "(1, 5, 10, 'h', '39', 0, 0, 0, 2, 1, 0, 0, 1, 0);");   // Comets bunt: Ravens' catcher
            string[] labels = null;
            object[] pitchers = null;
            object catcher = null;
            // The callback runs while Main is still inside the job, so values are copied into
            // locals for asserting after Run returns; closing the form lets Main finish.
            FormDriver.When<frmPickoffs>(f =>
            {
                labels = new[] { FormDriver.Find<Label>(f, "lblPitcherRunner1st").Text, FormDriver.Find<Label>(f, "lblCatcherRunner1stBunt").Text, FormDriver.Find<Label>(f, "lblCatcherRunner2nd3rd").Text };
                DataGridView grid = FormDriver.Find<DataGridView>(f, "dtGrdVwRunnerOn1st");
                pitchers = new[] { grid.Rows[0].Cells["PitcherID"].Value, grid.Rows[1].Cells["PitcherID"].Value };
                catcher = FormDriver.Find<DataGridView>(f, "dtGrdVwRunnerOn1stBunt").Rows[0].Cells["CatcherID"].Value;
                f.Close();
            });

            Run("pickoffs", db);

            // Plays 1 and 2 are kept, giving 2 on the first label; play 5 is the only bunt, giving
            // 1; no play counts for 2nd or 3rd, giving 0.
            Assert.Equal(new[] { "2 Runners Picked Off 1st by the Pitcher", "1 Runners Picked Off 1st by the Catcher (Bunt)", "0 Runners Picked Off 3rd by the Catcher" }, labels);
            // Values come back boxed as long, so the expected values must be 20L and 10L; a boxed
            // int 20 would not be equal. The row order follows plays 1 and 2.
            Assert.Equal(new object[] { 20L, 10L }, pitchers);
            Assert.Equal(11L, catcher);
        }

        [Fact]
        public void Pickoffs_DatabaseWithoutTables_ShowsTheErrorAndStillOpens()
        {
            // GetTempFileName creates an empty file, so the job opens a database that has no
            // tables.
            string db = Path.GetTempFileName();
            string caption = null;
            bool opened = false;
            // This is registered before Run because the error box is expected before the form
            // appears.
            FormDriver.CloseMessageBox(c => caption = c);
            FormDriver.When<frmPickoffs>(f =>
            {
                opened = true;
                f.Close();
            });

            Run("pickoffs", db);

            Assert.NotNull(caption);
            Assert.True(opened);
        }

        [Fact]
        public void HitStreak_WritesTheChosenTeam()
        {
            string db = FormDriver.NewDatabase(C_TEAMS);
            int count = 0;
            FormDriver.When<frmHitStreakByTeam>(f =>
            {
                ComboBox teams = FormDriver.Find<ComboBox>(f, "cbTeams");
                count = teams.Items.Count;
                teams.SelectedIndex = 1;
                FormDriver.Find<Button>(f, "btnCurHitStrkOK").PerformClick();
            });

            // The job prints the chosen team's ID and name; a count of 2 shows one list item per
            // team row.
            Assert.Equal("2 Comets", Run("hitstreak", db));
            Assert.Equal(2, count);
        }

        [Fact]
        public void HitStreak_ClosedWithoutChoice_IsCancelled()
        {
            string db = FormDriver.NewDatabase(C_TEAMS);
            string caption = null;
            FormDriver.When<frmHitStreakByTeam>(f =>
            {
                // The message-box callback is registered inside the form callback, so it catches
                // the box the job shows after the dialog is cancelled.
                FormDriver.CloseMessageBox(c => caption = c);
                // Closing a modal window cancels it; Mono's Close() leaves DialogResult unset.
                f.DialogResult = DialogResult.Cancel;
            });

            // The job prints -1 when the choice is cancelled.
            Assert.Equal("-1", Run("hitstreak", db));
            Assert.Equal("User Cancel", caption);
        }

        [Fact]
        public void Validate_RefusesBlankWrongLengthAndFailingCodes()
        {
            string db = FormDriver.NewDatabase("INSERT INTO SSISeasonSpecific VALUES (1, 'OLD', 'OLD2');");
            List<string> captions = new List<string>();
            // openAfterWrongLength starts true, so asserting false proves the callback reached
            // that step.
            bool openAfterBlank = false, openAfterFailing = false, openAfterWrongLength = true;
            FormDriver.When<frmVC723>(f =>
            {
                TextBox code = FormDriver.Find<TextBox>(f, "txtBxNewValidationCode");
                Button step2 = FormDriver.Find<Button>(f, "btnStep2");
                FormDriver.CloseMessageBox(captions.Add);
                step2.PerformClick();
                openAfterBlank = f.Visible;
                // A first character outside A-F fails the table check before anything is written.
                code.Text = new string('0', 24);
                step2.PerformClick();
                openAfterFailing = f.Visible;
                code.Text = "12345";
                // This is registered again before the wrong-length entry, which is expected to
                // give "Error Code 3922" and close the form.
                FormDriver.CloseMessageBox(captions.Add);
                step2.PerformClick();
                openAfterWrongLength = f.Visible;
            });

            Run("validate", db, "AB20CDEFGHIJ15");

            Assert.True(openAfterBlank);
            Assert.True(openAfterFailing);
            Assert.False(openAfterWrongLength);
            Assert.Equal(new[] { "Blank Entry", "Error Code 3922" }, captions);
            // SkSBaseball still holds 'OLD', showing that none of the refused codes was saved.
            Assert.Equal("OLD", FormDriver.Query(db, "SELECT SkSBaseball FROM SSISeasonSpecific WHERE ID = 1"));
        }

        [Theory]
        [InlineData("Game1.SSI", "Game1_TradBox.txt")]
        [InlineData("Game2.np3", "Game2_TradBox.txt")]
        public void BoxScore_WritesTheFileBesideTheProgramMakingItsFolder(string saved, string written)
        {
            // The folder sits beside the running executable; deleting it first makes the test
            // prove that the job creates it.
            string folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "BoxScores");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);   // the program makes the folder when it is missing
            string path = Path.Combine(folder, written);

            Run("boxscore", Path.Combine(Path.GetTempPath(), saved));

            // The output file name is the saved game's base name plus "_TradBox.txt", whatever the
            // extension. It holds the saved name followed by a check mark.
            Assert.Equal(new[] { saved, "✔" }, File.ReadAllLines(path));
        }
    }
}
