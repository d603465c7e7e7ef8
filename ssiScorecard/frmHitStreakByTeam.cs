/*
 * Binds a caller-supplied team list to a drop-down and, on OK, stores the chosen team's number and
 * short name in public fields for the caller to read. Closing without a choice leaves iTeamID at
 * -1 and shows a cancel notice.
 */
using System;
using System.Windows.Forms;
using pelviFen;
using System.Collections;

namespace ssiScorecard
{
    public partial class frmHitStreakByTeam : Form
    {
        /// <summary>
        /// Fill with AddValue items before showing; Load binds it and OK casts entries back.
        /// </summary>
        public ArrayList cbBatStrkByTm;
        public long iTeamID;
        public string sTeamName;

        public frmHitStreakByTeam()
        {
            InitializeComponent();
        }

        private void frmHitStreakByTeam_Load(object sender, EventArgs e)
        {
            cbTeams.DataSource = cbBatStrkByTm;
            cbTeams.DisplayMember = "ShortName";
            cbTeams.ValueMember = "TeamID";
        }

        private void btnCurHitStrkOK_Click(object sender, EventArgs e)
        {
            iTeamID = -1;
            if (cbTeams.SelectedIndex >= 0)
            {
                // List position plus one, so the third entry, index 2, gives 3.
                iTeamID = cbTeams.SelectedIndex + 1; 

                sTeamName = ((AddValue)cbBatStrkByTm[cbTeams.SelectedIndex]).ShortName;
            }
            else
            {
                iTeamID = -1;
            }
            this.Close();
        }

        private void frmHitStreakByTeam_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(this.DialogResult == DialogResult.Cancel && iTeamID < 1)
            {
                iTeamID = -1;
                MessageBox.Show("User Cancelled Selection of Team (Click the OK button after selecting a team)","User Cancel");

            }
        }


    }
}
