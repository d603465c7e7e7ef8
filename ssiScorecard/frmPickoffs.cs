/*
 * Fills a read-only report form from the game-log database when it loads. Each private method runs
 * one Jet SQL query through OLE DB and binds the resulting DataTable to one grid on the tab pages.
 * It then writes the row count into the label above that grid and renames, sizes, aligns or hides
 * the generated columns. The methods share only the public fields sProvider and sDBLocation, which
 * must be set before the form is shown because every connection string is built from them during
 * Load. Pitcher methods name the play's own PitcherID, while catcher methods pick the defending
 * team's fielding record at position 2. Each grid is filled once and nothing refreshes it
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ssiScorecard
{
    public partial class frmPickoffs : Form
    {
        public frmPickoffs()
        {
            // InitializeComponent creates the tab pages, grids and labels and attaches
            // frmPickoffs_Load to the Load event, so the grids exist here but stay empty until
            // that handler runs.
            InitializeComponent();
        }

        /// <summary>
        /// Inserted as the Provider= part of every connection string; it is read only while Load
        /// runs, so changing it after the form is shown does not affect the grids.
        /// </summary>
        public string sProvider;
        /// <summary>
        /// Inserted as Data Source in every connection string; the file must hold the GameDetail,
        /// GamesPlayed, FieldingData, Player and Team tables that the queries join, or the first
        /// Fill throws.
        /// </summary>
        public string sDBLocation;


        /// <summary>
        /// Runs once when the form first loads and calls every fill method in a fixed order; each
        /// call queries, binds and formats one grid, so the order only decides which grids are
        /// already filled when an exception stops the sequence.
        /// </summary>
        private void frmPickoffs_Load(object sender, EventArgs e)
        {
            // An exception from any method without its own try block ends the sequence here. Grids
            // whose methods come later stay unbound, and their labels keep the text set in
            // InitializeComponent.
            try
            {
                // The runner-on-first tab is filled first: the pitcher grid at the top, then the
                // bunt grid and the HitRun grid below it.
                PitcherRunnerOnFirst();
                CatcherRunnerOnFirstBunt();
                CatcherRunnerOnFirstHitRun();
                // PitcherRunnerOnSecond catches its own exceptions and returns normally, so a
                // failure there shows a message and the sequence still goes on to the catcher
                // grids.
                PitcherRunnerOnSecond();
                CatcherRunnerOnSecond();
                CatcherRunnerOnThird();
                // PitcherRunnerOnFirstSecond also has its own try block, so its failure does not
                // stop the calls after it.
                PitcherRunnerOnFirstSecond();
                CatcherRunnerOnSecond();
                // The remaining calls fill the catcher grids of the two-runner tabs; the Bases
                // Full tab has no grid or label, so nothing here touches it.
                CatcherRunnerOnFirstSecond();
                CatcherRunnerOnFirstThird();
                CatcherRunnerOnSecondThird();
            }
            catch (Exception ex)
            {
                // Only the exception's Message is shown, without stack trace or inner exception,
                // and the form still opens with whatever grids were filled before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the top grid of the runner-on-first tab with one row per GameDetail play that
        /// passes the filter. Each play is joined to the Player row of its own PitcherID and to the
        /// short names of both teams in the game.
        /// </summary>
        private void PitcherRunnerOnFirst()
        {
            // The connection string is rebuilt from the two shared fields on every call and also
            // sets the Jet engine type and database password properties; a provider name the
            // machine does not have makes Fill throw.
            string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
                // The connection is never opened explicitly: OleDbDataAdapter.Fill opens a closed
                // connection itself and closes it again when it finishes.
                OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
                OleDbCommand cmdPickoffSelect = new OleDbCommand();
                // The command carries the connection; the adapter built from it uses this command
                // as its SelectCommand and reaches the database only through it.
                cmdPickoffSelect.Connection = oleDBConn;
                // Jet SQL needs every extra INNER JOIN wrapped in its own parentheses, hence four
                // opening brackets for four joins. All joins are inner, so a play is dropped when
                // its PitcherID has no Player row or its game has no GamesPlayed or Team match.
                // Team is derived: when VisitHome is 'v' it takes t2, the home team's short name,
                // and otherwise t, the visiting team's. DiceResult is compared with the quoted
                // text '37', so the column holds strings.
                cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, gd.PitcherID, p.CardNameOne as [FName], " +
                    "p.CardNameTwo as [LName], iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, MyResult, MyReturn, FieldTotal, " +
                    "OnBase, Outs, InfieldIn, Bunting, HitRun " +
                    "FROM ((((GameDetail as gd " +
                    "INNER JOIN Player as p on p.PlayerID = gd.PitcherID) " +
                    "INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                    "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                    "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                    "WHERE DiceResult = '37' and OnBase = 1 and HitRun = 0 and (FieldTotal = 1 or FieldTotal = 2 or (FieldTotal = 3 and Outs < 2));";

                // The filter keeps FieldTotal 1 or 2 at any out count, but FieldTotal 3 only with
                // fewer than two outs. For example, FieldTotal 3 with Outs 1 is kept, FieldTotal 3
                // with Outs 2 is dropped, and FieldTotal 4 is never kept. HitRun must be 0 on
                // every row.
                OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
                // A new DataTable is created on every call. The name passed in only sets TableName
                // and plays no part in binding the grid.
                DataTable tbPickoffPitcher = new DataTable("dtPickoff");
                // Fill adds one DataRow per result row, and the SELECT aliases become the column
                // names. When no play matches, the table stays empty and nothing is thrown. A
                // missing file, wrong provider or SQL error throws from here.
                oleDBadapter.Fill(tbPickoffPitcher);
                // Binding a DataTable makes the grid generate one column per table column, named
                // as in the SELECT and in the same order. Team gets no setup below, so it keeps
                // its generated header, width and alignment.
                dtGrdVwRunnerOn1st.DataSource = tbPickoffPitcher;
                // The row count becomes the label text. For example, five matching plays read as
                // "5 Runners Picked Off 1st by the Pitcher", and an empty result reads "0 Runners
                // Picked Off 1st by the Pitcher".
                lblPitcherRunner1st.Text = String.Format("{0} Runners Picked Off 1st by the Pitcher", tbPickoffPitcher.Rows.Count.ToString());

                // Sizes the rows once, to the cells displayed at this moment; it is not run again
                // after the font and column changes below.
                dtGrdVwRunnerOn1st.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
                // The grid blocks edits to every cell. The adapter here has only a SELECT command,
                // so nothing in this form writes back to the database.
                dtGrdVwRunnerOn1st.ReadOnly = true;
                // The Tahoma 10 font applies to every cell of this grid and overrides the font it
                // would otherwise inherit from the form.
                dtGrdVwRunnerOn1st.Font = new Font("Tahoma", 10);

                // Columns[name] returns null for a name the SELECT does not produce. If an alias
                // in the query is renamed without changing these lookups, the first access throws
                // NullReferenceException. That ends this method and, since it has no try block of
                // its own, the rest of the Load sequence.
                dtGrdVwRunnerOn1st.Columns["GameID"].ReadOnly = true;
                // Widths are in pixels. The visible columns set here add up to
                // 46+108+108+40+74+98+128+44+44+44 = 734, plus the Team column at its generated
                // width, inside the 942-pixel grid.
                dtGrdVwRunnerOn1st.Columns["GameID"].Width = 46;
                // HeaderCell.Value changes only the header text; the column's Name stays GameID,
                // which is what every lookup by name uses.
                dtGrdVwRunnerOn1st.Columns["GameID"].HeaderCell.Value = "GID";
                // Numeric columns are right-aligned in both the cells and the header so the header
                // text lines up over the digits; the team and name columns use MiddleLeft.
                dtGrdVwRunnerOn1st.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1st.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Visit comes from the join of Team t on VisitTeamID and Home from Team t2 on
                // HomeTeamID, so both names come from the game record and not from the play.
                dtGrdVwRunnerOn1st.Columns["Visit"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["Visit"].Width = 108;
                dtGrdVwRunnerOn1st.Columns["Visit"].HeaderCell.Value = "Visit";
                dtGrdVwRunnerOn1st.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn1st.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn1st.Columns["Home"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["Home"].Width = 108;
                dtGrdVwRunnerOn1st.Columns["Home"].HeaderCell.Value = "Home";
                dtGrdVwRunnerOn1st.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn1st.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Inning is shown under the header "Inn" at 40 pixels, the narrowest column on the
                // grid.
                dtGrdVwRunnerOn1st.Columns["Inning"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["Inning"].Width = 40;
                dtGrdVwRunnerOn1st.Columns["Inning"].HeaderCell.Value = "Inn";
                dtGrdVwRunnerOn1st.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1st.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // PitcherID is gd.PitcherID, the same id used to join Player, so FName and LName
                // on each row belong to this pitcher.
                dtGrdVwRunnerOn1st.Columns["PitcherID"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["PitcherID"].Width = 74;
                dtGrdVwRunnerOn1st.Columns["PitcherID"].HeaderCell.Value = "PitcherID";
                dtGrdVwRunnerOn1st.Columns["PitcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1st.Columns["PitcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // FName and LName are the Player columns CardNameOne and CardNameTwo, renamed in
                // the SELECT.
                dtGrdVwRunnerOn1st.Columns["FName"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["FName"].Width = 98;
                dtGrdVwRunnerOn1st.Columns["FName"].HeaderCell.Value = "FName";
                dtGrdVwRunnerOn1st.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn1st.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn1st.Columns["LName"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["LName"].Width = 128;
                dtGrdVwRunnerOn1st.Columns["LName"].HeaderCell.Value = "LName";
                dtGrdVwRunnerOn1st.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn1st.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // PRN is the alias given to DiceResult, so this column shows the value the WHERE
                // clause tested, which is '37' on every row of this grid.
                dtGrdVwRunnerOn1st.Columns["PRN"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["PRN"].Width = 44;
                dtGrdVwRunnerOn1st.Columns["PRN"].HeaderCell.Value = "PRN";
                dtGrdVwRunnerOn1st.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1st.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Hidden columns stay in the bound DataTable; Visible = false only keeps them off
                // screen.
                dtGrdVwRunnerOn1st.Columns["PRNChange"].Visible = false;

                // FieldTotal stays visible under the header "Field" because the filter accepts
                // three of its values, so this column tells the kept cases apart.
                dtGrdVwRunnerOn1st.Columns["FieldTotal"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["FieldTotal"].Width = 44;
                dtGrdVwRunnerOn1st.Columns["FieldTotal"].HeaderCell.Value = "Field";
                dtGrdVwRunnerOn1st.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1st.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // MyResult and MyReturn are selected by every query in this form and hidden in
                // every grid.
                dtGrdVwRunnerOn1st.Columns["MyResult"].Visible = false;
                dtGrdVwRunnerOn1st.Columns["MyReturn"].Visible = false;
                dtGrdVwRunnerOn1st.Columns["OnBase"].Visible = false;

                // Outs is shown because FieldTotal 3 rows are kept only with Outs 0 or 1, and this
                // column lets a reader check which case a row falls under.
                dtGrdVwRunnerOn1st.Columns["Outs"].ReadOnly = true;
                dtGrdVwRunnerOn1st.Columns["Outs"].Width = 44;
                dtGrdVwRunnerOn1st.Columns["Outs"].HeaderCell.Value = "Outs";
                dtGrdVwRunnerOn1st.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1st.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // InfieldIn, Bunting and HitRun are hidden here. HitRun is 0 on every row because
                // the filter requires it, and InfieldIn and Bunting are not tested at all.
                dtGrdVwRunnerOn1st.Columns["InfieldIn"].Visible = false;
                dtGrdVwRunnerOn1st.Columns["Bunting"].Visible = false;
                dtGrdVwRunnerOn1st.Columns["HitRun"].Visible = false;

        }

        /// <summary>
        /// Fills the middle grid of the runner-on-first tab with catcher plays: GameDetail rows
        /// coded '39' with Bunting = 1 and OnBase = 1. Each is paired with the defending team's
        /// position-2 fielding record in the same game.
        /// </summary>
        private void CatcherRunnerOnFirstBunt()
        {
            // Every fill method builds its own connection from the same fields, so the queries run
            // one after another on separate connections opened and closed by Fill.
            string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
                OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
                OleDbCommand cmdPickoffSelect = new OleDbCommand();
                cmdPickoffSelect.Connection = oleDBConn;
                // FieldingData is joined on GameID alone, so before the WHERE every play pairs
                // with every fielding row of its game. PositionID = 2 keeps only position-2 rows.
                // The iif keeps the row whose TeamID is the home team when VisitHome is 'v', and
                // the visiting team otherwise. Player then names that fielder, and fd.PlayerID is
                // exposed as CatcherID.
                cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, " +
                    " fd.PositionID, fd.PlayerID AS CatcherID, p.CardNameOne AS FName, p.CardNameTwo AS LName, " +
                    "iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, " +
                    "MyResult, MyReturn, FieldTotal, OnBase, Outs, InfieldIn, Bunting, HitRun " +
                    "FROM (((((GameDetail as gd " +
                    " INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                    "INNER JOIN FieldingData as fd on fd.GameID = gd.GameID) " +
                    "INNER JOIN Player as p on p.PlayerID = fd.PlayerID) " +
                    "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                    "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                    "WHERE DiceResult = '39' and Bunting = 1 AND OnBase = 1 and PositionID = 2 and " +
                    "iif(VisitHome = 'v',gp.HomeTeamID=fd.TeamID,gp.VisitTeamID=fd.TeamID);";

                // Unlike the pitcher query, this SELECT also returns PositionID and takes the
                // names from the fielder's Player row; the grid layout below accounts for both.
                OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
                DataTable tbPickoffBunts = new DataTable("dtPickoffBunt");
                // One play becomes as many rows as there are matching position-2 records for the
                // defending team in that game; with exactly one such record, rows and plays match
                // one to one.
                oleDBadapter.Fill(tbPickoffBunts);
                dtGrdVwRunnerOn1stBunt.DataSource = tbPickoffBunts;
                // The count is of joined rows. For example, a play whose defending team logged two
                // position-2 players in that game adds 2 to this label.
                lblCatcherRunner1stBunt.Text = String.Format("{0} Runners Picked Off 1st by the Catcher (Bunt)", tbPickoffBunts.Rows.Count.ToString());

                dtGrdVwRunnerOn1stBunt.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
                dtGrdVwRunnerOn1stBunt.ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Font = new Font("Tahoma", 10);

                dtGrdVwRunnerOn1stBunt.Columns["GameID"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["GameID"].Width = 46;
                dtGrdVwRunnerOn1stBunt.Columns["GameID"].HeaderCell.Value = "GID";
                dtGrdVwRunnerOn1stBunt.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1stBunt.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn1stBunt.Columns["Visit"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["Visit"].Width = 108;
                dtGrdVwRunnerOn1stBunt.Columns["Visit"].HeaderCell.Value = "Visit";
                dtGrdVwRunnerOn1stBunt.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn1stBunt.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn1stBunt.Columns["Home"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["Home"].Width = 108;
                dtGrdVwRunnerOn1stBunt.Columns["Home"].HeaderCell.Value = "Home";
                dtGrdVwRunnerOn1stBunt.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn1stBunt.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn1stBunt.Columns["Inning"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["Inning"].Width = 40;
                dtGrdVwRunnerOn1stBunt.Columns["Inning"].HeaderCell.Value = "Inn";
                dtGrdVwRunnerOn1stBunt.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1stBunt.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // PositionID is hidden because the WHERE clause fixes it at 2 on every row.
                dtGrdVwRunnerOn1stBunt.Columns["PositionID"].Visible = false;

                // CatcherID takes the place PitcherID has in the pitcher grid, with the same
                // 74-pixel width and right alignment. Since the hidden PositionID sits just before
                // it, the visible columns of the grids on this tab line up column for column.
                dtGrdVwRunnerOn1stBunt.Columns["CatcherID"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["CatcherID"].Width = 74;
                dtGrdVwRunnerOn1stBunt.Columns["CatcherID"].HeaderCell.Value = "CatcherID";
                dtGrdVwRunnerOn1stBunt.Columns["CatcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1stBunt.Columns["CatcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // FName and LName here belong to the fielder's Player row, joined through
                // fd.PlayerID, not to the pitcher of the play.
                dtGrdVwRunnerOn1stBunt.Columns["FName"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["FName"].Width = 98;
                dtGrdVwRunnerOn1stBunt.Columns["FName"].HeaderCell.Value = "FName";
                dtGrdVwRunnerOn1stBunt.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn1stBunt.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn1stBunt.Columns["LName"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["LName"].Width = 128;
                dtGrdVwRunnerOn1stBunt.Columns["LName"].HeaderCell.Value = "LName";
                dtGrdVwRunnerOn1stBunt.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn1stBunt.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn1stBunt.Columns["PRN"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["PRN"].Width = 44;
                dtGrdVwRunnerOn1stBunt.Columns["PRN"].HeaderCell.Value = "PRN";
                dtGrdVwRunnerOn1stBunt.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1stBunt.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn1stBunt.Columns["PRNChange"].Visible = false;

                dtGrdVwRunnerOn1stBunt.Columns["FieldTotal"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["FieldTotal"].Width = 44;
                dtGrdVwRunnerOn1stBunt.Columns["FieldTotal"].HeaderCell.Value = "Field";
                dtGrdVwRunnerOn1stBunt.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1stBunt.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // As in the pitcher grid, MyResult, MyReturn and PRNChange are selected but
                // hidden.
                dtGrdVwRunnerOn1stBunt.Columns["MyResult"].Visible = false;
                dtGrdVwRunnerOn1stBunt.Columns["MyReturn"].Visible = false;

                dtGrdVwRunnerOn1stBunt.Columns["Outs"].ReadOnly = true;
                dtGrdVwRunnerOn1stBunt.Columns["Outs"].Width = 44;
                dtGrdVwRunnerOn1stBunt.Columns["Outs"].HeaderCell.Value = "Outs";
                dtGrdVwRunnerOn1stBunt.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn1stBunt.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // OnBase and Bunting are hidden because the filter fixes them at 1; InfieldIn and
                // HitRun are not tested and stay hidden as well.
                dtGrdVwRunnerOn1stBunt.Columns["OnBase"].Visible = false;
                dtGrdVwRunnerOn1stBunt.Columns["InfieldIn"].Visible = false;
                dtGrdVwRunnerOn1stBunt.Columns["Bunting"].Visible = false;
                dtGrdVwRunnerOn1stBunt.Columns["HitRun"].Visible = false;
        }

        /// <summary>
        /// Fills the bottom grid of the runner-on-first tab. It uses the same joins and
        /// defending-catcher selection as CatcherRunnerOnFirstBunt, but with the code '38' and
        /// HitRun = 1 instead of '39' and Bunting = 1.
        /// </summary>
        private void CatcherRunnerOnFirstHitRun()
        {
            string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
            OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
            OleDbCommand cmdPickoffSelect = new OleDbCommand();
            cmdPickoffSelect.Connection = oleDBConn;
            // Only the WHERE clause differs from the bunt query. A play can never appear in both
            // grids, because DiceResult cannot be '38' and '39' at once. No FieldTotal or Outs
            // condition applies, so those visible columns may hold any value.
            cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, " +
                " fd.PositionID, fd.PlayerID AS CatcherID, p.CardNameOne AS FName, p.CardNameTwo AS LName, " +
                "iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, " +
                "MyResult, MyReturn, FieldTotal, OnBase, Outs, InfieldIn, Bunting, HitRun " +
                "FROM (((((GameDetail as gd " +
                " INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                "INNER JOIN FieldingData as fd on fd.GameID = gd.GameID) " +
                "INNER JOIN Player as p on p.PlayerID = fd.PlayerID) " +
                "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                "WHERE DiceResult = '38' and HitRun = 1 AND OnBase = 1 and PositionID = 2 and " +
                "iif(VisitHome = 'v',gp.HomeTeamID=fd.TeamID,gp.VisitTeamID=fd.TeamID);";

            // There is no try block here: a failed Fill throws up to frmPickoffs_Load, and every
            // method after this one in that sequence is skipped.
            OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
            DataTable tbPickoffHitRun = new DataTable("dtPickoffHitRun");
            oleDBadapter.Fill(tbPickoffHitRun);
            dtGrdVwRunnerOn1stHitRun.DataSource = tbPickoffHitRun;
            // The "(HitRun)" suffix is the only text that separates this label from the bunt label
            // above it, whose initial text in InitializeComponent is the same.
            lblCatcherRunner1stHitRun.Text = String.Format("{0} Runners Picked Off 1st by the Catcher (HitRun)", tbPickoffHitRun.Rows.Count.ToString());

            dtGrdVwRunnerOn1stHitRun.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
            dtGrdVwRunnerOn1stHitRun.ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Font = new Font("Tahoma", 10);

            dtGrdVwRunnerOn1stHitRun.Columns["GameID"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["GameID"].Width = 46;
            dtGrdVwRunnerOn1stHitRun.Columns["GameID"].HeaderCell.Value = "GID";
            dtGrdVwRunnerOn1stHitRun.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1stHitRun.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1stHitRun.Columns["Visit"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["Visit"].Width = 108;
            dtGrdVwRunnerOn1stHitRun.Columns["Visit"].HeaderCell.Value = "Visit";
            dtGrdVwRunnerOn1stHitRun.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1stHitRun.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1stHitRun.Columns["Home"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["Home"].Width = 108;
            dtGrdVwRunnerOn1stHitRun.Columns["Home"].HeaderCell.Value = "Home";
            dtGrdVwRunnerOn1stHitRun.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1stHitRun.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1stHitRun.Columns["Inning"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["Inning"].Width = 40;
            dtGrdVwRunnerOn1stHitRun.Columns["Inning"].HeaderCell.Value = "Inn";
            dtGrdVwRunnerOn1stHitRun.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1stHitRun.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // PositionID is hidden again; the filter makes it 2 on every row.
            dtGrdVwRunnerOn1stHitRun.Columns["PositionID"].Visible = false;

            dtGrdVwRunnerOn1stHitRun.Columns["CatcherID"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["CatcherID"].Width = 74;
            dtGrdVwRunnerOn1stHitRun.Columns["CatcherID"].HeaderCell.Value = "CatcherID";
            dtGrdVwRunnerOn1stHitRun.Columns["CatcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1stHitRun.Columns["CatcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1stHitRun.Columns["FName"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["FName"].Width = 98;
            dtGrdVwRunnerOn1stHitRun.Columns["FName"].HeaderCell.Value = "FName";
            dtGrdVwRunnerOn1stHitRun.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1stHitRun.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1stHitRun.Columns["LName"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["LName"].Width = 128;
            dtGrdVwRunnerOn1stHitRun.Columns["LName"].HeaderCell.Value = "LName";
            dtGrdVwRunnerOn1stHitRun.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1stHitRun.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1stHitRun.Columns["PRN"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["PRN"].Width = 44;
            dtGrdVwRunnerOn1stHitRun.Columns["PRN"].HeaderCell.Value = "PRN";
            dtGrdVwRunnerOn1stHitRun.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1stHitRun.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1stHitRun.Columns["PRNChange"].Visible = false;

            dtGrdVwRunnerOn1stHitRun.Columns["FieldTotal"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["FieldTotal"].Width = 44;
            dtGrdVwRunnerOn1stHitRun.Columns["FieldTotal"].HeaderCell.Value = "Field";
            dtGrdVwRunnerOn1stHitRun.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1stHitRun.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1stHitRun.Columns["MyResult"].Visible = false;
            dtGrdVwRunnerOn1stHitRun.Columns["MyReturn"].Visible = false;

            dtGrdVwRunnerOn1stHitRun.Columns["Outs"].ReadOnly = true;
            dtGrdVwRunnerOn1stHitRun.Columns["Outs"].Width = 44;
            dtGrdVwRunnerOn1stHitRun.Columns["Outs"].HeaderCell.Value = "Outs";
            dtGrdVwRunnerOn1stHitRun.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1stHitRun.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // HitRun stays hidden although the filter makes it 1 on every row. Bunting is not
            // tested here, so its hidden value may be 0 or 1.
            dtGrdVwRunnerOn1stHitRun.Columns["OnBase"].Visible = false;
            dtGrdVwRunnerOn1stHitRun.Columns["InfieldIn"].Visible = false;
            dtGrdVwRunnerOn1stHitRun.Columns["Bunting"].Visible = false;
            dtGrdVwRunnerOn1stHitRun.Columns["HitRun"].Visible = false;
        }

        /// <summary>
        /// Fills the top grid of the runner-on-second tab with pitcher plays at OnBase = 2. Unlike
        /// the runner-on-first methods, its whole body sits in its own try block.
        /// </summary>
        private void PitcherRunnerOnSecond()
        {
            try
            {
                // Because this line is inside the try, even a failure while building the
                // connection or command is reported here rather than in frmPickoffs_Load.
                string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
                OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
                OleDbCommand cmdPickoffSelect = new OleDbCommand();
                cmdPickoffSelect.Connection = oleDBConn;
                // The WHERE has two alternatives joined by OR, each repeating OnBase = 2: code
                // '37' with FieldTotal 1 and no bunt, or code '39' with a bunt at any FieldTotal.
                // For example, '39' with Bunting 1 and FieldTotal 3 is kept, '37' with Bunting 0
                // and FieldTotal 2 is dropped, and '37' with Bunting 1 is dropped whatever
                // FieldTotal is.
                cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, gd.PitcherID, p.CardNameOne as [FName], " +
                    "p.CardNameTwo as [LName], iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, MyResult, MyReturn, FieldTotal, " +
                    "OnBase, Outs, InfieldIn, Bunting, HitRun " +
                    "FROM ((((GameDetail as gd " +
                    "INNER JOIN Player as p on p.PlayerID = gd.PitcherID) " +
                    "INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                    "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                    "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                    "WHERE (DiceResult = '37' and OnBase = 2 and FieldTotal = 1 and Bunting = 0) or (DiceResult = '39' and OnBase = 2 and Bunting = 1);";

                OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
                DataTable tbPickoffPitcher = new DataTable("dtPickoff");
                // With no matching play, Fill leaves the table empty, the grid shows only headers,
                // and the label reads "0 Runners Picked Off 2nd by the Pitcher".
                oleDBadapter.Fill(tbPickoffPitcher);
                // Setting DataSource replaces any earlier binding; this grid is bound only once
                // per form load.
                dtGrdVwRunnerOn2nd.DataSource = tbPickoffPitcher;
                lblPitcherRunner2nd.Text = String.Format("{0} Runners Picked Off 2nd by the Pitcher", tbPickoffPitcher.Rows.Count.ToString());

                dtGrdVwRunnerOn2nd.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
                dtGrdVwRunnerOn2nd.ReadOnly = true;
                dtGrdVwRunnerOn2nd.Font = new Font("Tahoma", 10);

                dtGrdVwRunnerOn2nd.Columns["GameID"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["GameID"].Width = 46;
                dtGrdVwRunnerOn2nd.Columns["GameID"].HeaderCell.Value = "GID";
                dtGrdVwRunnerOn2nd.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2nd.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2nd.Columns["Visit"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["Visit"].Width = 108;
                dtGrdVwRunnerOn2nd.Columns["Visit"].HeaderCell.Value = "Visit";
                dtGrdVwRunnerOn2nd.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn2nd.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn2nd.Columns["Home"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["Home"].Width = 108;
                dtGrdVwRunnerOn2nd.Columns["Home"].HeaderCell.Value = "Home";
                dtGrdVwRunnerOn2nd.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn2nd.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn2nd.Columns["Inning"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["Inning"].Width = 40;
                dtGrdVwRunnerOn2nd.Columns["Inning"].HeaderCell.Value = "Inn";
                dtGrdVwRunnerOn2nd.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2nd.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // PitcherID is again gd.PitcherID, so on both branches of the filter the names
                // shown are those of the pitcher recorded on the play.
                dtGrdVwRunnerOn2nd.Columns["PitcherID"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["PitcherID"].Width = 74;
                dtGrdVwRunnerOn2nd.Columns["PitcherID"].HeaderCell.Value = "PitcherID";
                dtGrdVwRunnerOn2nd.Columns["PitcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2nd.Columns["PitcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2nd.Columns["FName"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["FName"].Width = 98;
                dtGrdVwRunnerOn2nd.Columns["FName"].HeaderCell.Value = "FName";
                dtGrdVwRunnerOn2nd.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn2nd.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn2nd.Columns["LName"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["LName"].Width = 128;
                dtGrdVwRunnerOn2nd.Columns["LName"].HeaderCell.Value = "LName";
                dtGrdVwRunnerOn2nd.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn2nd.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn2nd.Columns["PRN"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["PRN"].Width = 44;
                dtGrdVwRunnerOn2nd.Columns["PRN"].HeaderCell.Value = "PRN";
                dtGrdVwRunnerOn2nd.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2nd.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2nd.Columns["PRNChange"].Visible = false;

                // FieldTotal is 1 on every '37' row, but '39' rows may show any value because only
                // the first branch tests it.
                dtGrdVwRunnerOn2nd.Columns["FieldTotal"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["FieldTotal"].Width = 44;
                dtGrdVwRunnerOn2nd.Columns["FieldTotal"].HeaderCell.Value = "Field";
                dtGrdVwRunnerOn2nd.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2nd.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2nd.Columns["MyResult"].Visible = false;
                dtGrdVwRunnerOn2nd.Columns["MyReturn"].Visible = false;
                dtGrdVwRunnerOn2nd.Columns["OnBase"].Visible = false;

                dtGrdVwRunnerOn2nd.Columns["Outs"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["Outs"].Width = 44;
                dtGrdVwRunnerOn2nd.Columns["Outs"].HeaderCell.Value = "Outs";
                dtGrdVwRunnerOn2nd.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2nd.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2nd.Columns["InfieldIn"].Visible = false;

                // Bunting is shown under the header "Bunt" because the two OR branches differ in
                // it. A 1 marks a row from the '39' branch and a 0 a row from the '37' branch,
                // matching the PRN column beside it.
                dtGrdVwRunnerOn2nd.Columns["Bunting"].Visible = true;
                dtGrdVwRunnerOn2nd.Columns["Bunting"].ReadOnly = true;
                dtGrdVwRunnerOn2nd.Columns["Bunting"].Width = 44;
                dtGrdVwRunnerOn2nd.Columns["Bunting"].HeaderCell.Value = "Bunt";
                dtGrdVwRunnerOn2nd.Columns["Bunting"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2nd.Columns["Bunting"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // HitRun is not tested by either branch and is hidden, so its value plays no part
                // in what this grid lists.
                dtGrdVwRunnerOn2nd.Columns["HitRun"].Visible = false;
            }
            catch (Exception ex)
            {
                // The message box is shown from inside this method, so frmPickoffs_Load's catch
                // never sees this exception and continues with the next call.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the catcher grid of the runner-on-second tab at OnBase = 2, using the same
        /// defending-catcher selection through FieldingData as the other catcher methods.
        /// </summary>
        private void CatcherRunnerOnSecond()
        {
                string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
                OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
                OleDbCommand cmdPickoffSelect = new OleDbCommand();
                cmdPickoffSelect.Connection = oleDBConn;
                // Jet evaluates AND before OR, so the bracketed group reads as ('39' and Bunting =
                // 1) or ('41' and FieldTotal = 1), and the outer AND terms then apply to both. For
                // example, '41' with Bunting 0 and FieldTotal 1 is kept, '41' with FieldTotal 2 is
                // dropped, and '39' with Bunting 0 is dropped.
                cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, " +
                    " fd.PositionID, fd.PlayerID AS CatcherID, p.CardNameOne AS FName, p.CardNameTwo AS LName, " +
                    "iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, " +
                    "MyResult, MyReturn, FieldTotal, OnBase, Outs, InfieldIn, Bunting, HitRun " +
                    "FROM (((((GameDetail as gd " +
                    " INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                    "INNER JOIN FieldingData as fd on fd.GameID = gd.GameID) " +
                    "INNER JOIN Player as p on p.PlayerID = fd.PlayerID) " +
                    "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                    "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                    "WHERE (DiceResult = '39' and Bunting = 1 OR DiceResult = '41' and FieldTotal = 1)  AND OnBase = 2 and PositionID = 2 and " +
                    "iif(VisitHome = 'v',gp.HomeTeamID=fd.TeamID,gp.VisitTeamID=fd.TeamID);";
           
                OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
                DataTable tbPickoffBunts = new DataTable("dtPickoffBunt");
                // Rows come from either branch; the PRN column shows '39' or '41' and tells them
                // apart.
                oleDBadapter.Fill(tbPickoffBunts);
                dtGrdVwRunnerOn2ndBunt.DataSource = tbPickoffBunts;
                // This label has no bunt suffix, and rows from the '41' branch can have Bunting 0.
                lblCatcherRunner2ndBunt.Text = String.Format("{0} Runners Picked Off 2nd by the Catcher", tbPickoffBunts.Rows.Count.ToString());

                dtGrdVwRunnerOn2ndBunt.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
                dtGrdVwRunnerOn2ndBunt.ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Font = new Font("Tahoma", 10);

                dtGrdVwRunnerOn2ndBunt.Columns["GameID"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["GameID"].Width = 46;
                dtGrdVwRunnerOn2ndBunt.Columns["GameID"].HeaderCell.Value = "GID";
                dtGrdVwRunnerOn2ndBunt.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2ndBunt.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2ndBunt.Columns["Visit"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["Visit"].Width = 108;
                dtGrdVwRunnerOn2ndBunt.Columns["Visit"].HeaderCell.Value = "Visit";
                dtGrdVwRunnerOn2ndBunt.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn2ndBunt.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn2ndBunt.Columns["Home"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["Home"].Width = 108;
                dtGrdVwRunnerOn2ndBunt.Columns["Home"].HeaderCell.Value = "Home";
                dtGrdVwRunnerOn2ndBunt.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn2ndBunt.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn2ndBunt.Columns["Inning"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["Inning"].Width = 40;
                dtGrdVwRunnerOn2ndBunt.Columns["Inning"].HeaderCell.Value = "Inn";
                dtGrdVwRunnerOn2ndBunt.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2ndBunt.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                // PositionID is hidden and fixed at 2 as in the other catcher grids.
                dtGrdVwRunnerOn2ndBunt.Columns["PositionID"].Visible = false;

                dtGrdVwRunnerOn2ndBunt.Columns["CatcherID"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["CatcherID"].Width = 74;
                dtGrdVwRunnerOn2ndBunt.Columns["CatcherID"].HeaderCell.Value = "CatcherID";
                dtGrdVwRunnerOn2ndBunt.Columns["CatcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2ndBunt.Columns["CatcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2ndBunt.Columns["FName"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["FName"].Width = 98;
                dtGrdVwRunnerOn2ndBunt.Columns["FName"].HeaderCell.Value = "FName";
                dtGrdVwRunnerOn2ndBunt.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn2ndBunt.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn2ndBunt.Columns["LName"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["LName"].Width = 128;
                dtGrdVwRunnerOn2ndBunt.Columns["LName"].HeaderCell.Value = "LName";
                dtGrdVwRunnerOn2ndBunt.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtGrdVwRunnerOn2ndBunt.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                dtGrdVwRunnerOn2ndBunt.Columns["PRN"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["PRN"].Width = 44;
                dtGrdVwRunnerOn2ndBunt.Columns["PRN"].HeaderCell.Value = "PRN";
                dtGrdVwRunnerOn2ndBunt.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2ndBunt.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2ndBunt.Columns["PRNChange"].Visible = false;

                // FieldTotal is 1 on every '41' row; '39' rows may show any value because their
                // branch does not test it.
                dtGrdVwRunnerOn2ndBunt.Columns["FieldTotal"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["FieldTotal"].Width = 44;
                dtGrdVwRunnerOn2ndBunt.Columns["FieldTotal"].HeaderCell.Value = "Field";
                dtGrdVwRunnerOn2ndBunt.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2ndBunt.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2ndBunt.Columns["MyResult"].Visible = false;
                dtGrdVwRunnerOn2ndBunt.Columns["MyReturn"].Visible = false;

                dtGrdVwRunnerOn2ndBunt.Columns["Outs"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["Outs"].Width = 44;
                dtGrdVwRunnerOn2ndBunt.Columns["Outs"].HeaderCell.Value = "Outs";
                dtGrdVwRunnerOn2ndBunt.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2ndBunt.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2ndBunt.Columns["OnBase"].Visible = false;
                dtGrdVwRunnerOn2ndBunt.Columns["InfieldIn"].Visible = false;
                // Bunting is shown because it partly separates the branches: a 1 can come from
                // either branch, while a 0 can only come from the '41' branch.
                dtGrdVwRunnerOn2ndBunt.Columns["Bunting"].Visible = true;
                dtGrdVwRunnerOn2ndBunt.Columns["Bunting"].ReadOnly = true;
                dtGrdVwRunnerOn2ndBunt.Columns["Bunting"].Width = 44;
                dtGrdVwRunnerOn2ndBunt.Columns["Bunting"].HeaderCell.Value = "Bunt";
                dtGrdVwRunnerOn2ndBunt.Columns["Bunting"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtGrdVwRunnerOn2ndBunt.Columns["Bunting"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dtGrdVwRunnerOn2ndBunt.Columns["HitRun"].Visible = false;
        }

        /// <summary>
        /// Fills the only grid on the runner-on-third tab with catcher plays at OnBase = 3, using
        /// the same joins and defending-team test as the other catcher methods.
        /// </summary>
        private void CatcherRunnerOnThird()
        {
            string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
            OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
            OleDbCommand cmdPickoffSelect = new OleDbCommand();
            cmdPickoffSelect.Connection = oleDBConn;
            // With AND binding before OR, the bracketed group reads as ('37' and Bunting = 1) or
            // ('41' and InfieldIn = 0). InfieldIn, though hidden in the grid, decides which '41'
            // rows stay: a '41' play with InfieldIn 1 is dropped, one with InfieldIn 0 is kept at
            // any Bunting value.
            cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, " +
                " fd.PositionID, fd.PlayerID AS CatcherID, p.CardNameOne AS FName, p.CardNameTwo AS LName, " +
                "iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, " +
                "MyResult, MyReturn, FieldTotal, OnBase, Outs, InfieldIn, Bunting, HitRun " +
                "FROM (((((GameDetail as gd " +
                " INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                "INNER JOIN FieldingData as fd on fd.GameID = gd.GameID) " +
                "INNER JOIN Player as p on p.PlayerID = fd.PlayerID) " +
                "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                "WHERE (DiceResult = '37' and Bunting = 1 OR DiceResult = '41' and InfieldIn = 0)  AND OnBase = 3 and PositionID = 2 and " +
                "iif(VisitHome = 'v',gp.HomeTeamID=fd.TeamID,gp.VisitTeamID=fd.TeamID);";

            OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
            DataTable tbPickoffBunts = new DataTable("dtPickoffBunt");
            // The table holds one row per matching play and fielding-record pair, so the count
            // below follows the same duplicate rule as the other catcher grids.
            oleDBadapter.Fill(tbPickoffBunts);
            dtGrdVwRunnerOn3rd.DataSource = tbPickoffBunts;
            // This is the only label on this tab; the pitcher has no grid for OnBase = 3.
            lblCatcherRunner3rd.Text = String.Format("{0} Runners Picked Off 3rd by the Catcher", tbPickoffBunts.Rows.Count.ToString());

            dtGrdVwRunnerOn3rd.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
            dtGrdVwRunnerOn3rd.ReadOnly = true;
            dtGrdVwRunnerOn3rd.Font = new Font("Tahoma", 10);

            dtGrdVwRunnerOn3rd.Columns["GameID"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["GameID"].Width = 46;
            dtGrdVwRunnerOn3rd.Columns["GameID"].HeaderCell.Value = "GID";
            dtGrdVwRunnerOn3rd.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn3rd.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn3rd.Columns["Visit"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["Visit"].Width = 108;
            dtGrdVwRunnerOn3rd.Columns["Visit"].HeaderCell.Value = "Visit";
            dtGrdVwRunnerOn3rd.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn3rd.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn3rd.Columns["Home"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["Home"].Width = 108;
            dtGrdVwRunnerOn3rd.Columns["Home"].HeaderCell.Value = "Home";
            dtGrdVwRunnerOn3rd.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn3rd.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn3rd.Columns["Inning"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["Inning"].Width = 40;
            dtGrdVwRunnerOn3rd.Columns["Inning"].HeaderCell.Value = "Inn";
            dtGrdVwRunnerOn3rd.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn3rd.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn3rd.Columns["PositionID"].Visible = false;

            dtGrdVwRunnerOn3rd.Columns["CatcherID"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["CatcherID"].Width = 74;
            dtGrdVwRunnerOn3rd.Columns["CatcherID"].HeaderCell.Value = "CatcherID";
            dtGrdVwRunnerOn3rd.Columns["CatcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn3rd.Columns["CatcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn3rd.Columns["FName"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["FName"].Width = 98;
            dtGrdVwRunnerOn3rd.Columns["FName"].HeaderCell.Value = "FName";
            dtGrdVwRunnerOn3rd.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn3rd.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn3rd.Columns["LName"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["LName"].Width = 128;
            dtGrdVwRunnerOn3rd.Columns["LName"].HeaderCell.Value = "LName";
            dtGrdVwRunnerOn3rd.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn3rd.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn3rd.Columns["PRN"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["PRN"].Width = 44;
            dtGrdVwRunnerOn3rd.Columns["PRN"].HeaderCell.Value = "PRN";
            dtGrdVwRunnerOn3rd.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn3rd.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn3rd.Columns["PRNChange"].Visible = false;

            // FieldTotal is not tested by either branch here, so this visible column may show any
            // value.
            dtGrdVwRunnerOn3rd.Columns["FieldTotal"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["FieldTotal"].Width = 44;
            dtGrdVwRunnerOn3rd.Columns["FieldTotal"].HeaderCell.Value = "Field";
            dtGrdVwRunnerOn3rd.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn3rd.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn3rd.Columns["MyResult"].Visible = false;
            dtGrdVwRunnerOn3rd.Columns["MyReturn"].Visible = false;

            dtGrdVwRunnerOn3rd.Columns["Outs"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["Outs"].Width = 44;
            dtGrdVwRunnerOn3rd.Columns["Outs"].HeaderCell.Value = "Outs";
            dtGrdVwRunnerOn3rd.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn3rd.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn3rd.Columns["OnBase"].Visible = false;
            dtGrdVwRunnerOn3rd.Columns["InfieldIn"].Visible = false;
            // Bunting is visible: it is always 1 on '37' rows, while '41' rows may show 0 or 1
            // because their branch tests InfieldIn instead.
            dtGrdVwRunnerOn3rd.Columns["Bunting"].Visible = true;
            dtGrdVwRunnerOn3rd.Columns["Bunting"].ReadOnly = true;
            dtGrdVwRunnerOn3rd.Columns["Bunting"].Width = 44;
            dtGrdVwRunnerOn3rd.Columns["Bunting"].HeaderCell.Value = "Bunt";
            dtGrdVwRunnerOn3rd.Columns["Bunting"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn3rd.Columns["Bunting"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn3rd.Columns["HitRun"].Visible = false;
        }

        /// <summary>
        /// Fills the pitcher grid on the runners-on-first-and-second tab with pitcher plays at
        /// OnBase = 4. Like PitcherRunnerOnSecond, it catches its own exceptions so the Load
        /// sequence continues.
        /// </summary>
        private void PitcherRunnerOnFirstSecond()
        {
            try
            {
                    string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
                    OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
                    OleDbCommand cmdPickoffSelect = new OleDbCommand();
                    cmdPickoffSelect.Connection = oleDBConn;
                    // A single condition: code '37' with Bunting = 1 at OnBase = 4. No FieldTotal,
                    // Outs or HitRun test applies, so those columns may hold any value.
                    cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, gd.PitcherID, p.CardNameOne as [FName], " +
                        "p.CardNameTwo as [LName], iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, MyResult, MyReturn, FieldTotal, " +
                        "OnBase, Outs, InfieldIn, Bunting, HitRun " +
                        "FROM ((((GameDetail as gd " +
                        "INNER JOIN Player as p on p.PlayerID = gd.PitcherID) " +
                        "INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                        "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                        "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                        "WHERE (DiceResult = '37' and OnBase = 4 and Bunting = 1);";

                    OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
                    DataTable tbPickoffPitcher = new DataTable("dtPickoff");
                    // The same Player join on gd.PitcherID applies, so a play whose pitcher id has
                    // no Player row is missing from this table and from the count.
                    oleDBadapter.Fill(tbPickoffPitcher);
                    dtGrdVwRunnerOn1st2nd.DataSource = tbPickoffPitcher;
                    lblPitcherRunner1st2nd.Text = String.Format("{0} Runners Picked Off 2nd by the Pitcher", tbPickoffPitcher.Rows.Count.ToString());

                    dtGrdVwRunnerOn1st2nd.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
                    dtGrdVwRunnerOn1st2nd.ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Font = new Font("Tahoma", 10);

                    dtGrdVwRunnerOn1st2nd.Columns["GameID"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["GameID"].Width = 46;
                    dtGrdVwRunnerOn1st2nd.Columns["GameID"].HeaderCell.Value = "GID";
                    dtGrdVwRunnerOn1st2nd.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtGrdVwRunnerOn1st2nd.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dtGrdVwRunnerOn1st2nd.Columns["Visit"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["Visit"].Width = 108;
                    dtGrdVwRunnerOn1st2nd.Columns["Visit"].HeaderCell.Value = "Visit";
                    dtGrdVwRunnerOn1st2nd.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dtGrdVwRunnerOn1st2nd.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dtGrdVwRunnerOn1st2nd.Columns["Home"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["Home"].Width = 108;
                    dtGrdVwRunnerOn1st2nd.Columns["Home"].HeaderCell.Value = "Home";
                    dtGrdVwRunnerOn1st2nd.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dtGrdVwRunnerOn1st2nd.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dtGrdVwRunnerOn1st2nd.Columns["Inning"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["Inning"].Width = 40;
                    dtGrdVwRunnerOn1st2nd.Columns["Inning"].HeaderCell.Value = "Inn";
                    dtGrdVwRunnerOn1st2nd.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtGrdVwRunnerOn1st2nd.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // PitcherID keeps the layout of the other pitcher grids, so this grid and the
                    // catcher grid below it line up column for column.
                    dtGrdVwRunnerOn1st2nd.Columns["PitcherID"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["PitcherID"].Width = 74;
                    dtGrdVwRunnerOn1st2nd.Columns["PitcherID"].HeaderCell.Value = "PitcherID";
                    dtGrdVwRunnerOn1st2nd.Columns["PitcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtGrdVwRunnerOn1st2nd.Columns["PitcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dtGrdVwRunnerOn1st2nd.Columns["FName"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["FName"].Width = 98;
                    dtGrdVwRunnerOn1st2nd.Columns["FName"].HeaderCell.Value = "FName";
                    dtGrdVwRunnerOn1st2nd.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dtGrdVwRunnerOn1st2nd.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dtGrdVwRunnerOn1st2nd.Columns["LName"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["LName"].Width = 128;
                    dtGrdVwRunnerOn1st2nd.Columns["LName"].HeaderCell.Value = "LName";
                    dtGrdVwRunnerOn1st2nd.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dtGrdVwRunnerOn1st2nd.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dtGrdVwRunnerOn1st2nd.Columns["PRN"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["PRN"].Width = 44;
                    dtGrdVwRunnerOn1st2nd.Columns["PRN"].HeaderCell.Value = "PRN";
                    dtGrdVwRunnerOn1st2nd.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtGrdVwRunnerOn1st2nd.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dtGrdVwRunnerOn1st2nd.Columns["PRNChange"].Visible = false;

                    dtGrdVwRunnerOn1st2nd.Columns["FieldTotal"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["FieldTotal"].Width = 44;
                    dtGrdVwRunnerOn1st2nd.Columns["FieldTotal"].HeaderCell.Value = "Field";
                    dtGrdVwRunnerOn1st2nd.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtGrdVwRunnerOn1st2nd.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dtGrdVwRunnerOn1st2nd.Columns["MyResult"].Visible = false;
                    dtGrdVwRunnerOn1st2nd.Columns["MyReturn"].Visible = false;
                    dtGrdVwRunnerOn1st2nd.Columns["OnBase"].Visible = false;

                    dtGrdVwRunnerOn1st2nd.Columns["Outs"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["Outs"].Width = 44;
                    dtGrdVwRunnerOn1st2nd.Columns["Outs"].HeaderCell.Value = "Outs";
                    dtGrdVwRunnerOn1st2nd.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtGrdVwRunnerOn1st2nd.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dtGrdVwRunnerOn1st2nd.Columns["InfieldIn"].Visible = false;

                    // Bunting is shown under the header "Bunt"; because the filter requires
                    // Bunting = 1, every row shows 1.
                    dtGrdVwRunnerOn1st2nd.Columns["Bunting"].Visible = true;
                    dtGrdVwRunnerOn1st2nd.Columns["Bunting"].ReadOnly = true;
                    dtGrdVwRunnerOn1st2nd.Columns["Bunting"].Width = 44;
                    dtGrdVwRunnerOn1st2nd.Columns["Bunting"].HeaderCell.Value = "Bunt";
                    dtGrdVwRunnerOn1st2nd.Columns["Bunting"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtGrdVwRunnerOn1st2nd.Columns["Bunting"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dtGrdVwRunnerOn1st2nd.Columns["HitRun"].Visible = false;
            }
            catch (Exception ex)
            {
                // After the message this method returns. If the failure came before the binding,
                // the grid stays empty and the label keeps its InitializeComponent text, "Pitcher
                // Runner on Second".
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the lower grid of the runners-on-first-and-second tab with catcher plays at OnBase
        /// = 4 coded '39' with a bunt.
        /// </summary>
        private void CatcherRunnerOnFirstSecond()
        {
            string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
            OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
            OleDbCommand cmdPickoffSelect = new OleDbCommand();
            cmdPickoffSelect.Connection = oleDBConn;
            // A plain chain of ANDs: every row has DiceResult '39', Bunting 1, OnBase 4 and
            // PositionID 2, and the iif limits the fielder to the defending team. A play never
            // appears in both grids of this tab, because the pitcher grid requires '37' and this
            // one '39'.
            cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, " +
                " fd.PositionID, fd.PlayerID AS CatcherID, p.CardNameOne AS FName, p.CardNameTwo AS LName, " +
                "iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, " +
                "MyResult, MyReturn, FieldTotal, OnBase, Outs, InfieldIn, Bunting, HitRun " +
                "FROM (((((GameDetail as gd " +
                " INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                "INNER JOIN FieldingData as fd on fd.GameID = gd.GameID) " +
                "INNER JOIN Player as p on p.PlayerID = fd.PlayerID) " +
                "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                "WHERE DiceResult = '39' AND Bunting = 1  AND OnBase = 4 and PositionID = 2 and " +
                "iif(VisitHome = 'v',gp.HomeTeamID=fd.TeamID,gp.VisitTeamID=fd.TeamID);";

            OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
            DataTable tbPickoffBunts = new DataTable("dtPickoffBunt");
            // The local table and adapter are not kept in fields; once bound, the grid's
            // DataSource is the only reference to the table.
            oleDBadapter.Fill(tbPickoffBunts);
            dtGrdVwRunnerOn1st2ndBunt.DataSource = tbPickoffBunts;
            lblCatcherRunner1st2ndBunt.Text = String.Format("{0} Runners Picked Off 2nd by the Catcher", tbPickoffBunts.Rows.Count.ToString());

            dtGrdVwRunnerOn1st2ndBunt.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
            dtGrdVwRunnerOn1st2ndBunt.ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Font = new Font("Tahoma", 10);

            dtGrdVwRunnerOn1st2ndBunt.Columns["GameID"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["GameID"].Width = 46;
            dtGrdVwRunnerOn1st2ndBunt.Columns["GameID"].HeaderCell.Value = "GID";
            dtGrdVwRunnerOn1st2ndBunt.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st2ndBunt.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st2ndBunt.Columns["Visit"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Visit"].Width = 108;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Visit"].HeaderCell.Value = "Visit";
            dtGrdVwRunnerOn1st2ndBunt.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1st2ndBunt.Columns["Home"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Home"].Width = 108;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Home"].HeaderCell.Value = "Home";
            dtGrdVwRunnerOn1st2ndBunt.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1st2ndBunt.Columns["Inning"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Inning"].Width = 40;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Inning"].HeaderCell.Value = "Inn";
            dtGrdVwRunnerOn1st2ndBunt.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // PositionID is hidden; the WHERE clause fixes it at 2.
            dtGrdVwRunnerOn1st2ndBunt.Columns["PositionID"].Visible = false;

            dtGrdVwRunnerOn1st2ndBunt.Columns["CatcherID"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["CatcherID"].Width = 74;
            dtGrdVwRunnerOn1st2ndBunt.Columns["CatcherID"].HeaderCell.Value = "CatcherID";
            dtGrdVwRunnerOn1st2ndBunt.Columns["CatcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st2ndBunt.Columns["CatcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st2ndBunt.Columns["FName"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["FName"].Width = 98;
            dtGrdVwRunnerOn1st2ndBunt.Columns["FName"].HeaderCell.Value = "FName";
            dtGrdVwRunnerOn1st2ndBunt.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1st2ndBunt.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1st2ndBunt.Columns["LName"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["LName"].Width = 128;
            dtGrdVwRunnerOn1st2ndBunt.Columns["LName"].HeaderCell.Value = "LName";
            dtGrdVwRunnerOn1st2ndBunt.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1st2ndBunt.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1st2ndBunt.Columns["PRN"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["PRN"].Width = 44;
            dtGrdVwRunnerOn1st2ndBunt.Columns["PRN"].HeaderCell.Value = "PRN";
            dtGrdVwRunnerOn1st2ndBunt.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st2ndBunt.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st2ndBunt.Columns["PRNChange"].Visible = false;

            // FieldTotal and Outs are shown though the filter tests neither, so they carry
            // whatever the play recorded.
            dtGrdVwRunnerOn1st2ndBunt.Columns["FieldTotal"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["FieldTotal"].Width = 44;
            dtGrdVwRunnerOn1st2ndBunt.Columns["FieldTotal"].HeaderCell.Value = "Field";
            dtGrdVwRunnerOn1st2ndBunt.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st2ndBunt.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st2ndBunt.Columns["MyResult"].Visible = false;
            dtGrdVwRunnerOn1st2ndBunt.Columns["MyReturn"].Visible = false;

            dtGrdVwRunnerOn1st2ndBunt.Columns["Outs"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Outs"].Width = 44;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Outs"].HeaderCell.Value = "Outs";
            dtGrdVwRunnerOn1st2ndBunt.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st2ndBunt.Columns["OnBase"].Visible = false;
            dtGrdVwRunnerOn1st2ndBunt.Columns["InfieldIn"].Visible = false;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Bunting"].Visible = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Bunting"].ReadOnly = true;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Bunting"].Width = 44;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Bunting"].HeaderCell.Value = "Bunt";
            dtGrdVwRunnerOn1st2ndBunt.Columns["Bunting"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st2ndBunt.Columns["Bunting"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st2ndBunt.Columns["HitRun"].Visible = false;
        }

        /// <summary>
        /// Fills the only grid on the runners-on-first-and-third tab with catcher plays at OnBase =
        /// 5; the pitcher has no grid on this tab.
        /// </summary>
        private void CatcherRunnerOnFirstThird()
        {
            string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
            OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
            OleDbCommand cmdPickoffSelect = new OleDbCommand();
            cmdPickoffSelect.Connection = oleDBConn;
            // Three fully bracketed alternatives: '39' with FieldTotal 1, '38' with HitRun 1, or
            // '37' with Bunting 1. Any one of them, plus OnBase 5 and the defending position-2
            // fielder, keeps the row. For example, '38' with HitRun 1 and FieldTotal 4 is kept,
            // while '39' with FieldTotal 2 is dropped.
            cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, " +
                " fd.PositionID, fd.PlayerID AS CatcherID, p.CardNameOne AS FName, p.CardNameTwo AS LName, " +
                "iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, " +
                "MyResult, MyReturn, FieldTotal, OnBase, Outs, InfieldIn, Bunting, HitRun " +
                "FROM (((((GameDetail as gd " +
                " INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                "INNER JOIN FieldingData as fd on fd.GameID = gd.GameID) " +
                "INNER JOIN Player as p on p.PlayerID = fd.PlayerID) " +
                "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                "WHERE ((DiceResult = '39' AND FieldTotal = 1) or (DiceResult = '38' AND HitRun = 1) or (DiceResult = '37' AND Bunting = 1)) AND OnBase = 5 " +
                "AND PositionID = 2 and " +
                "iif(VisitHome = 'v',gp.HomeTeamID=fd.TeamID,gp.VisitTeamID=fd.TeamID);";

            OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
            DataTable tbPickoffBunts = new DataTable("dtPickoffBunt");
            // As in the other catcher grids, a play repeats once for each matching position-2
            // record of the defending team in that game.
            oleDBadapter.Fill(tbPickoffBunts);
            dtGrdVwRunnerOn1st3rd.DataSource = tbPickoffBunts;
            lblCatcherRunner1st3rd.Text = String.Format("{0} Runners Picked Off 2nd by the Catcher", tbPickoffBunts.Rows.Count.ToString());

            dtGrdVwRunnerOn1st3rd.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
            dtGrdVwRunnerOn1st3rd.ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Font = new Font("Tahoma", 10);

            dtGrdVwRunnerOn1st3rd.Columns["GameID"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["GameID"].Width = 46;
            dtGrdVwRunnerOn1st3rd.Columns["GameID"].HeaderCell.Value = "GID";
            dtGrdVwRunnerOn1st3rd.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st3rd.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st3rd.Columns["Visit"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["Visit"].Width = 108;
            dtGrdVwRunnerOn1st3rd.Columns["Visit"].HeaderCell.Value = "Visit";
            dtGrdVwRunnerOn1st3rd.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1st3rd.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1st3rd.Columns["Home"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["Home"].Width = 108;
            dtGrdVwRunnerOn1st3rd.Columns["Home"].HeaderCell.Value = "Home";
            dtGrdVwRunnerOn1st3rd.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1st3rd.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1st3rd.Columns["Inning"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["Inning"].Width = 40;
            dtGrdVwRunnerOn1st3rd.Columns["Inning"].HeaderCell.Value = "Inn";
            dtGrdVwRunnerOn1st3rd.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st3rd.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st3rd.Columns["PositionID"].Visible = false;

            dtGrdVwRunnerOn1st3rd.Columns["CatcherID"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["CatcherID"].Width = 74;
            dtGrdVwRunnerOn1st3rd.Columns["CatcherID"].HeaderCell.Value = "CatcherID";
            dtGrdVwRunnerOn1st3rd.Columns["CatcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st3rd.Columns["CatcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st3rd.Columns["FName"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["FName"].Width = 98;
            dtGrdVwRunnerOn1st3rd.Columns["FName"].HeaderCell.Value = "FName";
            dtGrdVwRunnerOn1st3rd.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1st3rd.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1st3rd.Columns["LName"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["LName"].Width = 128;
            dtGrdVwRunnerOn1st3rd.Columns["LName"].HeaderCell.Value = "LName";
            dtGrdVwRunnerOn1st3rd.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn1st3rd.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn1st3rd.Columns["PRN"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["PRN"].Width = 44;
            dtGrdVwRunnerOn1st3rd.Columns["PRN"].HeaderCell.Value = "PRN";
            dtGrdVwRunnerOn1st3rd.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st3rd.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st3rd.Columns["PRNChange"].Visible = false;

            // FieldTotal matters only for the '39' branch, where it must be 1; rows from the other
            // two branches may show any value.
            dtGrdVwRunnerOn1st3rd.Columns["FieldTotal"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["FieldTotal"].Width = 44;
            dtGrdVwRunnerOn1st3rd.Columns["FieldTotal"].HeaderCell.Value = "Field";
            dtGrdVwRunnerOn1st3rd.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st3rd.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st3rd.Columns["MyResult"].Visible = false;
            dtGrdVwRunnerOn1st3rd.Columns["MyReturn"].Visible = false;

            dtGrdVwRunnerOn1st3rd.Columns["Outs"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["Outs"].Width = 44;
            dtGrdVwRunnerOn1st3rd.Columns["Outs"].HeaderCell.Value = "Outs";
            dtGrdVwRunnerOn1st3rd.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st3rd.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st3rd.Columns["OnBase"].Visible = false;
            dtGrdVwRunnerOn1st3rd.Columns["InfieldIn"].Visible = false;
            // Bunting is visible but HitRun stays hidden, so a row kept by the '38' branch can be
            // recognised only by its PRN value.
            dtGrdVwRunnerOn1st3rd.Columns["Bunting"].Visible = true;
            dtGrdVwRunnerOn1st3rd.Columns["Bunting"].ReadOnly = true;
            dtGrdVwRunnerOn1st3rd.Columns["Bunting"].Width = 44;
            dtGrdVwRunnerOn1st3rd.Columns["Bunting"].HeaderCell.Value = "Bunt";
            dtGrdVwRunnerOn1st3rd.Columns["Bunting"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn1st3rd.Columns["Bunting"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn1st3rd.Columns["HitRun"].Visible = false;
        }

        /// <summary>
        /// Fills the only grid on the runners-on-second-and-third tab with catcher plays at OnBase
        /// = 6.
        /// </summary>
        private void CatcherRunnerOnSecondThird()
        {
            string sConnectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", sProvider, sDBLocation);
            OleDbConnection oleDBConn = new OleDbConnection(sConnectionString);
            OleDbCommand cmdPickoffSelect = new OleDbCommand();
            cmdPickoffSelect.Connection = oleDBConn;
            // Three bracketed alternatives: '22' with FieldTotal 1 and InfieldIn 1, '37' with a
            // bunt, or '39' with a bunt. For example, '22' with FieldTotal 1 but InfieldIn 0 is
            // dropped, and '37' with Bunting 1 is kept at any FieldTotal or InfieldIn value.
            cmdPickoffSelect.CommandText = "SELECT gd.GameID, t.ShortName as [Visit], t2.ShortName as [Home], gd.Inning, " +
                " fd.PositionID, fd.PlayerID AS CatcherID, p.CardNameOne AS FName, p.CardNameTwo AS LName, " +
                "iif(gd.VisitHome = 'v', t2.ShortName, t.ShortName) as [Team], DiceResult as PRN, PRNChange, " +
                "MyResult, MyReturn, FieldTotal, OnBase, Outs, InfieldIn, Bunting, HitRun " +
                "FROM (((((GameDetail as gd " +
                " INNER JOIN GamesPlayed as gp on gp.GameID = gd.GameID) " +
                "INNER JOIN FieldingData as fd on fd.GameID = gd.GameID) " +
                "INNER JOIN Player as p on p.PlayerID = fd.PlayerID) " +
                "INNER JOIN Team as t on t.TeamID = gp.VisitTeamID) " +
                "INNER JOIN Team as t2 on t2.TeamID = gp.HomeTeamID) " +
                "WHERE ((DiceResult = '22' AND FieldTotal = 1 AND InfieldIn = 1) or (DiceResult = '37' AND Bunting = 1) or (DiceResult = '39' AND Bunting = 1)) AND OnBase = 6 " +
                "AND PositionID = 2 and iif(VisitHome = 'v',gp.HomeTeamID=fd.TeamID,gp.VisitTeamID=fd.TeamID);";

            OleDbDataAdapter oleDBadapter = new OleDbDataAdapter(cmdPickoffSelect);
            DataTable tbPickoffBunts = new DataTable("dtPickoffBunt");
            oleDBadapter.Fill(tbPickoffBunts);
            dtGrdVwRunnerOn2nd3rd.DataSource = tbPickoffBunts;
            // The count covers all three branches together; the PRN column tells which code each
            // row came from.
            lblCatcherRunner2nd3rd.Text = String.Format("{0} Runners Picked Off 3rd by the Catcher", tbPickoffBunts.Rows.Count.ToString());

            dtGrdVwRunnerOn2nd3rd.AutoResizeRows(DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
            dtGrdVwRunnerOn2nd3rd.ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Font = new Font("Tahoma", 10);

            dtGrdVwRunnerOn2nd3rd.Columns["GameID"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["GameID"].Width = 46;
            dtGrdVwRunnerOn2nd3rd.Columns["GameID"].HeaderCell.Value = "GID";
            dtGrdVwRunnerOn2nd3rd.Columns["GameID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn2nd3rd.Columns["GameID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn2nd3rd.Columns["Visit"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["Visit"].Width = 108;
            dtGrdVwRunnerOn2nd3rd.Columns["Visit"].HeaderCell.Value = "Visit";
            dtGrdVwRunnerOn2nd3rd.Columns["Visit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn2nd3rd.Columns["Visit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn2nd3rd.Columns["Home"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["Home"].Width = 108;
            dtGrdVwRunnerOn2nd3rd.Columns["Home"].HeaderCell.Value = "Home";
            dtGrdVwRunnerOn2nd3rd.Columns["Home"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn2nd3rd.Columns["Home"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn2nd3rd.Columns["Inning"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["Inning"].Width = 40;
            dtGrdVwRunnerOn2nd3rd.Columns["Inning"].HeaderCell.Value = "Inn";
            dtGrdVwRunnerOn2nd3rd.Columns["Inning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn2nd3rd.Columns["Inning"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn2nd3rd.Columns["PositionID"].Visible = false;

            dtGrdVwRunnerOn2nd3rd.Columns["CatcherID"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["CatcherID"].Width = 74;
            dtGrdVwRunnerOn2nd3rd.Columns["CatcherID"].HeaderCell.Value = "CatcherID";
            dtGrdVwRunnerOn2nd3rd.Columns["CatcherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn2nd3rd.Columns["CatcherID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn2nd3rd.Columns["FName"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["FName"].Width = 98;
            dtGrdVwRunnerOn2nd3rd.Columns["FName"].HeaderCell.Value = "FName";
            dtGrdVwRunnerOn2nd3rd.Columns["FName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn2nd3rd.Columns["FName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn2nd3rd.Columns["LName"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["LName"].Width = 128;
            dtGrdVwRunnerOn2nd3rd.Columns["LName"].HeaderCell.Value = "LName";
            dtGrdVwRunnerOn2nd3rd.Columns["LName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwRunnerOn2nd3rd.Columns["LName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dtGrdVwRunnerOn2nd3rd.Columns["PRN"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["PRN"].Width = 44;
            dtGrdVwRunnerOn2nd3rd.Columns["PRN"].HeaderCell.Value = "PRN";
            dtGrdVwRunnerOn2nd3rd.Columns["PRN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn2nd3rd.Columns["PRN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn2nd3rd.Columns["PRNChange"].Visible = false;

            // FieldTotal is 1 on every '22' row; '37' and '39' rows may show any value.
            dtGrdVwRunnerOn2nd3rd.Columns["FieldTotal"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["FieldTotal"].Width = 44;
            dtGrdVwRunnerOn2nd3rd.Columns["FieldTotal"].HeaderCell.Value = "Field";
            dtGrdVwRunnerOn2nd3rd.Columns["FieldTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn2nd3rd.Columns["FieldTotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn2nd3rd.Columns["MyResult"].Visible = false;
            dtGrdVwRunnerOn2nd3rd.Columns["MyReturn"].Visible = false;

            dtGrdVwRunnerOn2nd3rd.Columns["Outs"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["Outs"].Width = 44;
            dtGrdVwRunnerOn2nd3rd.Columns["Outs"].HeaderCell.Value = "Outs";
            dtGrdVwRunnerOn2nd3rd.Columns["Outs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn2nd3rd.Columns["Outs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn2nd3rd.Columns["OnBase"].Visible = false;
            // InfieldIn is hidden, although every '22' row on this grid has InfieldIn 1 because
            // its branch requires it.
            dtGrdVwRunnerOn2nd3rd.Columns["InfieldIn"].Visible = false;
            // Bunting is shown: '37' and '39' rows always have Bunt 1, while '22' rows may show 0
            // or 1 because their branch does not test it.
            dtGrdVwRunnerOn2nd3rd.Columns["Bunting"].Visible = true;
            dtGrdVwRunnerOn2nd3rd.Columns["Bunting"].ReadOnly = true;
            dtGrdVwRunnerOn2nd3rd.Columns["Bunting"].Width = 44;
            dtGrdVwRunnerOn2nd3rd.Columns["Bunting"].HeaderCell.Value = "Bunt";
            dtGrdVwRunnerOn2nd3rd.Columns["Bunting"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwRunnerOn2nd3rd.Columns["Bunting"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwRunnerOn2nd3rd.Columns["HitRun"].Visible = false;
        }
    }
}
