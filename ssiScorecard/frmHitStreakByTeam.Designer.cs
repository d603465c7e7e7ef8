namespace ssiScorecard
{
    partial class frmHitStreakByTeam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbTeams = new System.Windows.Forms.ComboBox();
            this.lblHitStreakByTeamTitle = new System.Windows.Forms.Label();
            this.lblHitStreakByTmSelectTeam = new System.Windows.Forms.Label();
            this.btnCurHitStrkOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbTeams
            // 
            this.cbTeams.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTeams.FormattingEnabled = true;
            this.cbTeams.Location = new System.Drawing.Point(122, 138);
            this.cbTeams.MaxDropDownItems = 30;
            this.cbTeams.Name = "cbTeams";
            this.cbTeams.Size = new System.Drawing.Size(193, 28);
            this.cbTeams.TabIndex = 2;
            // 
            // lblHitStreakByTeamTitle
            // 
            this.lblHitStreakByTeamTitle.AutoSize = true;
            this.lblHitStreakByTeamTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHitStreakByTeamTitle.Location = new System.Drawing.Point(54, 26);
            this.lblHitStreakByTeamTitle.Name = "lblHitStreakByTeamTitle";
            this.lblHitStreakByTeamTitle.Size = new System.Drawing.Size(338, 25);
            this.lblHitStreakByTeamTitle.TabIndex = 3;
            this.lblHitStreakByTeamTitle.Text = "Players Hitting Streak by Team";
            // 
            // lblHitStreakByTmSelectTeam
            // 
            this.lblHitStreakByTmSelectTeam.AutoSize = true;
            this.lblHitStreakByTmSelectTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHitStreakByTmSelectTeam.Location = new System.Drawing.Point(142, 82);
            this.lblHitStreakByTmSelectTeam.Name = "lblHitStreakByTmSelectTeam";
            this.lblHitStreakByTmSelectTeam.Size = new System.Drawing.Size(143, 25);
            this.lblHitStreakByTmSelectTeam.TabIndex = 4;
            this.lblHitStreakByTmSelectTeam.Text = "Select Team";
            // 
            // btnCurHitStrkOK
            // 
            this.btnCurHitStrkOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurHitStrkOK.Location = new System.Drawing.Point(175, 197);
            this.btnCurHitStrkOK.Name = "btnCurHitStrkOK";
            this.btnCurHitStrkOK.Size = new System.Drawing.Size(77, 31);
            this.btnCurHitStrkOK.TabIndex = 5;
            this.btnCurHitStrkOK.Text = "O&K";
            this.btnCurHitStrkOK.UseVisualStyleBackColor = true;
            this.btnCurHitStrkOK.Click += new System.EventHandler(this.btnCurHitStrkOK_Click);
            // 
            // frmHitStreakByTeam
            // 
            this.AcceptButton = this.btnCurHitStrkOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 251);
            this.Controls.Add(this.btnCurHitStrkOK);
            this.Controls.Add(this.lblHitStreakByTmSelectTeam);
            this.Controls.Add(this.lblHitStreakByTeamTitle);
            this.Controls.Add(this.cbTeams);
            this.Name = "frmHitStreakByTeam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hitting Streaks by Team";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHitStreakByTeam_FormClosing);
            this.Load += new System.EventHandler(this.frmHitStreakByTeam_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbTeams;
        private System.Windows.Forms.Label lblHitStreakByTeamTitle;
        private System.Windows.Forms.Label lblHitStreakByTmSelectTeam;
        private System.Windows.Forms.Button btnCurHitStrkOK;
    }
}
