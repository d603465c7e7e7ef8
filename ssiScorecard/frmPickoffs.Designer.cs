namespace ssiScorecard
{
    partial class frmPickoffs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbCtrlPickoffs = new System.Windows.Forms.TabControl();
            this.tpRunnerOnFirst = new System.Windows.Forms.TabPage();
            this.lblCatcherRunner1stHitRun = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn1stHitRun = new System.Windows.Forms.DataGridView();
            this.lblCatcherRunner1stBunt = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn1stBunt = new System.Windows.Forms.DataGridView();
            this.lblPitcherRunner1st = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn1st = new System.Windows.Forms.DataGridView();
            this.tpRunnerOn2nd = new System.Windows.Forms.TabPage();
            this.lblCatcherRunner2ndBunt = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn2ndBunt = new System.Windows.Forms.DataGridView();
            this.lblPitcherRunner2nd = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn2nd = new System.Windows.Forms.DataGridView();
            this.tpRunnerOn3rd = new System.Windows.Forms.TabPage();
            this.lblCatcherRunner3rd = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn3rd = new System.Windows.Forms.DataGridView();
            this.tpRunnerOnFirstSecond = new System.Windows.Forms.TabPage();
            this.dtGrdVwRunnerOn1st2nd = new System.Windows.Forms.DataGridView();
            this.lblPitcherRunner1st2nd = new System.Windows.Forms.Label();
            this.lblCatcherRunner1st2ndBunt = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn1st2ndBunt = new System.Windows.Forms.DataGridView();
            this.tpRunnerOnFirstThird = new System.Windows.Forms.TabPage();
            this.lblCatcherRunner1st3rd = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn1st3rd = new System.Windows.Forms.DataGridView();
            this.tpRunnerOnSecondThird = new System.Windows.Forms.TabPage();
            this.lblCatcherRunner2nd3rd = new System.Windows.Forms.Label();
            this.dtGrdVwRunnerOn2nd3rd = new System.Windows.Forms.DataGridView();
            this.tpBasesFull = new System.Windows.Forms.TabPage();
            this.tbCtrlPickoffs.SuspendLayout();
            this.tpRunnerOnFirst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1stHitRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1stBunt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1st)).BeginInit();
            this.tpRunnerOn2nd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn2ndBunt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn2nd)).BeginInit();
            this.tpRunnerOn3rd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn3rd)).BeginInit();
            this.tpRunnerOnFirstSecond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1st2nd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1st2ndBunt)).BeginInit();
            this.tpRunnerOnFirstThird.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1st3rd)).BeginInit();
            this.tpRunnerOnSecondThird.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn2nd3rd)).BeginInit();
            this.SuspendLayout();
            // 
            // tbCtrlPickoffs
            // 
            this.tbCtrlPickoffs.Controls.Add(this.tpRunnerOnFirst);
            this.tbCtrlPickoffs.Controls.Add(this.tpRunnerOn2nd);
            this.tbCtrlPickoffs.Controls.Add(this.tpRunnerOn3rd);
            this.tbCtrlPickoffs.Controls.Add(this.tpRunnerOnFirstSecond);
            this.tbCtrlPickoffs.Controls.Add(this.tpRunnerOnFirstThird);
            this.tbCtrlPickoffs.Controls.Add(this.tpRunnerOnSecondThird);
            this.tbCtrlPickoffs.Controls.Add(this.tpBasesFull);
            this.tbCtrlPickoffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCtrlPickoffs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCtrlPickoffs.Location = new System.Drawing.Point(0, 0);
            this.tbCtrlPickoffs.Name = "tbCtrlPickoffs";
            this.tbCtrlPickoffs.SelectedIndex = 0;
            this.tbCtrlPickoffs.Size = new System.Drawing.Size(1241, 664);
            this.tbCtrlPickoffs.TabIndex = 0;
            // 
            // tpRunnerOnFirst
            // 
            this.tpRunnerOnFirst.Controls.Add(this.lblCatcherRunner1stHitRun);
            this.tpRunnerOnFirst.Controls.Add(this.dtGrdVwRunnerOn1stHitRun);
            this.tpRunnerOnFirst.Controls.Add(this.lblCatcherRunner1stBunt);
            this.tpRunnerOnFirst.Controls.Add(this.dtGrdVwRunnerOn1stBunt);
            this.tpRunnerOnFirst.Controls.Add(this.lblPitcherRunner1st);
            this.tpRunnerOnFirst.Controls.Add(this.dtGrdVwRunnerOn1st);
            this.tpRunnerOnFirst.Location = new System.Drawing.Point(4, 25);
            this.tpRunnerOnFirst.Name = "tpRunnerOnFirst";
            this.tpRunnerOnFirst.Padding = new System.Windows.Forms.Padding(3);
            this.tpRunnerOnFirst.Size = new System.Drawing.Size(1233, 635);
            this.tpRunnerOnFirst.TabIndex = 1;
            this.tpRunnerOnFirst.Text = "Runner on 1st";
            this.tpRunnerOnFirst.UseVisualStyleBackColor = true;
            // 
            // lblCatcherRunner1stHitRun
            // 
            this.lblCatcherRunner1stHitRun.AutoSize = true;
            this.lblCatcherRunner1stHitRun.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatcherRunner1stHitRun.Location = new System.Drawing.Point(99, 491);
            this.lblCatcherRunner1stHitRun.Name = "lblCatcherRunner1stHitRun";
            this.lblCatcherRunner1stHitRun.Size = new System.Drawing.Size(162, 16);
            this.lblCatcherRunner1stHitRun.TabIndex = 5;
            this.lblCatcherRunner1stHitRun.Text = "Catcher Runner on First";
            // 
            // dtGrdVwRunnerOn1stHitRun
            // 
            this.dtGrdVwRunnerOn1stHitRun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn1stHitRun.Location = new System.Drawing.Point(102, 510);
            this.dtGrdVwRunnerOn1stHitRun.Name = "dtGrdVwRunnerOn1stHitRun";
            this.dtGrdVwRunnerOn1stHitRun.Size = new System.Drawing.Size(942, 111);
            this.dtGrdVwRunnerOn1stHitRun.TabIndex = 4;
            // 
            // lblCatcherRunner1stBunt
            // 
            this.lblCatcherRunner1stBunt.AutoSize = true;
            this.lblCatcherRunner1stBunt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatcherRunner1stBunt.Location = new System.Drawing.Point(99, 299);
            this.lblCatcherRunner1stBunt.Name = "lblCatcherRunner1stBunt";
            this.lblCatcherRunner1stBunt.Size = new System.Drawing.Size(162, 16);
            this.lblCatcherRunner1stBunt.TabIndex = 3;
            this.lblCatcherRunner1stBunt.Text = "Catcher Runner on First";
            // 
            // dtGrdVwRunnerOn1stBunt
            // 
            this.dtGrdVwRunnerOn1stBunt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn1stBunt.Location = new System.Drawing.Point(102, 318);
            this.dtGrdVwRunnerOn1stBunt.Name = "dtGrdVwRunnerOn1stBunt";
            this.dtGrdVwRunnerOn1stBunt.Size = new System.Drawing.Size(942, 148);
            this.dtGrdVwRunnerOn1stBunt.TabIndex = 2;
            // 
            // lblPitcherRunner1st
            // 
            this.lblPitcherRunner1st.AutoSize = true;
            this.lblPitcherRunner1st.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPitcherRunner1st.Location = new System.Drawing.Point(99, 21);
            this.lblPitcherRunner1st.Name = "lblPitcherRunner1st";
            this.lblPitcherRunner1st.Size = new System.Drawing.Size(157, 16);
            this.lblPitcherRunner1st.TabIndex = 1;
            this.lblPitcherRunner1st.Text = "Pitcher Runner on First";
            // 
            // dtGrdVwRunnerOn1st
            // 
            this.dtGrdVwRunnerOn1st.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn1st.Location = new System.Drawing.Point(102, 40);
            this.dtGrdVwRunnerOn1st.Name = "dtGrdVwRunnerOn1st";
            this.dtGrdVwRunnerOn1st.Size = new System.Drawing.Size(942, 228);
            this.dtGrdVwRunnerOn1st.TabIndex = 0;
            // 
            // tpRunnerOn2nd
            // 
            this.tpRunnerOn2nd.Controls.Add(this.lblCatcherRunner2ndBunt);
            this.tpRunnerOn2nd.Controls.Add(this.dtGrdVwRunnerOn2ndBunt);
            this.tpRunnerOn2nd.Controls.Add(this.lblPitcherRunner2nd);
            this.tpRunnerOn2nd.Controls.Add(this.dtGrdVwRunnerOn2nd);
            this.tpRunnerOn2nd.Location = new System.Drawing.Point(4, 25);
            this.tpRunnerOn2nd.Name = "tpRunnerOn2nd";
            this.tpRunnerOn2nd.Padding = new System.Windows.Forms.Padding(3);
            this.tpRunnerOn2nd.Size = new System.Drawing.Size(1233, 629);
            this.tpRunnerOn2nd.TabIndex = 2;
            this.tpRunnerOn2nd.Text = "Runner on 2nd";
            this.tpRunnerOn2nd.UseVisualStyleBackColor = true;
            // 
            // lblCatcherRunner2ndBunt
            // 
            this.lblCatcherRunner2ndBunt.AutoSize = true;
            this.lblCatcherRunner2ndBunt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatcherRunner2ndBunt.Location = new System.Drawing.Point(99, 324);
            this.lblCatcherRunner2ndBunt.Name = "lblCatcherRunner2ndBunt";
            this.lblCatcherRunner2ndBunt.Size = new System.Drawing.Size(181, 16);
            this.lblCatcherRunner2ndBunt.TabIndex = 5;
            this.lblCatcherRunner2ndBunt.Text = "Catcher Runner on Second";
            // 
            // dtGrdVwRunnerOn2ndBunt
            // 
            this.dtGrdVwRunnerOn2ndBunt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn2ndBunt.Location = new System.Drawing.Point(102, 343);
            this.dtGrdVwRunnerOn2ndBunt.Name = "dtGrdVwRunnerOn2ndBunt";
            this.dtGrdVwRunnerOn2ndBunt.Size = new System.Drawing.Size(942, 256);
            this.dtGrdVwRunnerOn2ndBunt.TabIndex = 4;
            // 
            // lblPitcherRunner2nd
            // 
            this.lblPitcherRunner2nd.AutoSize = true;
            this.lblPitcherRunner2nd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPitcherRunner2nd.Location = new System.Drawing.Point(99, 21);
            this.lblPitcherRunner2nd.Name = "lblPitcherRunner2nd";
            this.lblPitcherRunner2nd.Size = new System.Drawing.Size(176, 16);
            this.lblPitcherRunner2nd.TabIndex = 2;
            this.lblPitcherRunner2nd.Text = "Pitcher Runner on Second";
            // 
            // dtGrdVwRunnerOn2nd
            // 
            this.dtGrdVwRunnerOn2nd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn2nd.Location = new System.Drawing.Point(102, 40);
            this.dtGrdVwRunnerOn2nd.Name = "dtGrdVwRunnerOn2nd";
            this.dtGrdVwRunnerOn2nd.Size = new System.Drawing.Size(942, 256);
            this.dtGrdVwRunnerOn2nd.TabIndex = 1;
            // 
            // tpRunnerOn3rd
            // 
            this.tpRunnerOn3rd.Controls.Add(this.lblCatcherRunner3rd);
            this.tpRunnerOn3rd.Controls.Add(this.dtGrdVwRunnerOn3rd);
            this.tpRunnerOn3rd.Location = new System.Drawing.Point(4, 25);
            this.tpRunnerOn3rd.Name = "tpRunnerOn3rd";
            this.tpRunnerOn3rd.Padding = new System.Windows.Forms.Padding(3);
            this.tpRunnerOn3rd.Size = new System.Drawing.Size(1233, 629);
            this.tpRunnerOn3rd.TabIndex = 3;
            this.tpRunnerOn3rd.Text = "Runner on 3rd";
            this.tpRunnerOn3rd.UseVisualStyleBackColor = true;
            // 
            // lblCatcherRunner3rd
            // 
            this.lblCatcherRunner3rd.AutoSize = true;
            this.lblCatcherRunner3rd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatcherRunner3rd.Location = new System.Drawing.Point(99, 21);
            this.lblCatcherRunner3rd.Name = "lblCatcherRunner3rd";
            this.lblCatcherRunner3rd.Size = new System.Drawing.Size(221, 16);
            this.lblCatcherRunner3rd.TabIndex = 4;
            this.lblCatcherRunner3rd.Text = "Catcher Picks Runner off of Third";
            // 
            // dtGrdVwRunnerOn3rd
            // 
            this.dtGrdVwRunnerOn3rd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn3rd.Location = new System.Drawing.Point(102, 40);
            this.dtGrdVwRunnerOn3rd.Name = "dtGrdVwRunnerOn3rd";
            this.dtGrdVwRunnerOn3rd.Size = new System.Drawing.Size(942, 485);
            this.dtGrdVwRunnerOn3rd.TabIndex = 3;
            // 
            // tpRunnerOnFirstSecond
            // 
            this.tpRunnerOnFirstSecond.Controls.Add(this.lblCatcherRunner1st2ndBunt);
            this.tpRunnerOnFirstSecond.Controls.Add(this.dtGrdVwRunnerOn1st2ndBunt);
            this.tpRunnerOnFirstSecond.Controls.Add(this.lblPitcherRunner1st2nd);
            this.tpRunnerOnFirstSecond.Controls.Add(this.dtGrdVwRunnerOn1st2nd);
            this.tpRunnerOnFirstSecond.Location = new System.Drawing.Point(4, 25);
            this.tpRunnerOnFirstSecond.Name = "tpRunnerOnFirstSecond";
            this.tpRunnerOnFirstSecond.Padding = new System.Windows.Forms.Padding(3);
            this.tpRunnerOnFirstSecond.Size = new System.Drawing.Size(1233, 629);
            this.tpRunnerOnFirstSecond.TabIndex = 4;
            this.tpRunnerOnFirstSecond.Text = "Runners on 1st && 2nd";
            this.tpRunnerOnFirstSecond.UseVisualStyleBackColor = true;
            // 
            // dtGrdVwRunnerOn1st2nd
            // 
            this.dtGrdVwRunnerOn1st2nd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn1st2nd.Location = new System.Drawing.Point(102, 40);
            this.dtGrdVwRunnerOn1st2nd.Name = "dtGrdVwRunnerOn1st2nd";
            this.dtGrdVwRunnerOn1st2nd.Size = new System.Drawing.Size(942, 256);
            this.dtGrdVwRunnerOn1st2nd.TabIndex = 2;
            // 
            // lblPitcherRunner1st2nd
            // 
            this.lblPitcherRunner1st2nd.AutoSize = true;
            this.lblPitcherRunner1st2nd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPitcherRunner1st2nd.Location = new System.Drawing.Point(99, 21);
            this.lblPitcherRunner1st2nd.Name = "lblPitcherRunner1st2nd";
            this.lblPitcherRunner1st2nd.Size = new System.Drawing.Size(176, 16);
            this.lblPitcherRunner1st2nd.TabIndex = 3;
            this.lblPitcherRunner1st2nd.Text = "Pitcher Runner on Second";
            // 
            // lblCatcherRunner1st2ndBunt
            // 
            this.lblCatcherRunner1st2ndBunt.AutoSize = true;
            this.lblCatcherRunner1st2ndBunt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatcherRunner1st2ndBunt.Location = new System.Drawing.Point(99, 328);
            this.lblCatcherRunner1st2ndBunt.Name = "lblCatcherRunner1st2ndBunt";
            this.lblCatcherRunner1st2ndBunt.Size = new System.Drawing.Size(181, 16);
            this.lblCatcherRunner1st2ndBunt.TabIndex = 7;
            this.lblCatcherRunner1st2ndBunt.Text = "Catcher Runner on Second";
            // 
            // dtGrdVwRunnerOn1st2ndBunt
            // 
            this.dtGrdVwRunnerOn1st2ndBunt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn1st2ndBunt.Location = new System.Drawing.Point(102, 347);
            this.dtGrdVwRunnerOn1st2ndBunt.Name = "dtGrdVwRunnerOn1st2ndBunt";
            this.dtGrdVwRunnerOn1st2ndBunt.Size = new System.Drawing.Size(942, 256);
            this.dtGrdVwRunnerOn1st2ndBunt.TabIndex = 6;
            // 
            // tpRunnerOnFirstThird
            // 
            this.tpRunnerOnFirstThird.Controls.Add(this.lblCatcherRunner1st3rd);
            this.tpRunnerOnFirstThird.Controls.Add(this.dtGrdVwRunnerOn1st3rd);
            this.tpRunnerOnFirstThird.Location = new System.Drawing.Point(4, 25);
            this.tpRunnerOnFirstThird.Name = "tpRunnerOnFirstThird";
            this.tpRunnerOnFirstThird.Padding = new System.Windows.Forms.Padding(3);
            this.tpRunnerOnFirstThird.Size = new System.Drawing.Size(1233, 629);
            this.tpRunnerOnFirstThird.TabIndex = 5;
            this.tpRunnerOnFirstThird.Text = "Runners on 1st && 3rd";
            this.tpRunnerOnFirstThird.UseVisualStyleBackColor = true;
            // 
            // lblCatcherRunner1st3rd
            // 
            this.lblCatcherRunner1st3rd.AutoSize = true;
            this.lblCatcherRunner1st3rd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatcherRunner1st3rd.Location = new System.Drawing.Point(99, 21);
            this.lblCatcherRunner1st3rd.Name = "lblCatcherRunner1st3rd";
            this.lblCatcherRunner1st3rd.Size = new System.Drawing.Size(226, 16);
            this.lblCatcherRunner1st3rd.TabIndex = 5;
            this.lblCatcherRunner1st3rd.Text = "Catcher Runner on First and Third";
            // 
            // dtGrdVwRunnerOn1st3rd
            // 
            this.dtGrdVwRunnerOn1st3rd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn1st3rd.Location = new System.Drawing.Point(102, 40);
            this.dtGrdVwRunnerOn1st3rd.Name = "dtGrdVwRunnerOn1st3rd";
            this.dtGrdVwRunnerOn1st3rd.Size = new System.Drawing.Size(942, 320);
            this.dtGrdVwRunnerOn1st3rd.TabIndex = 4;
            // 
            // tpRunnerOnSecondThird
            // 
            this.tpRunnerOnSecondThird.Controls.Add(this.lblCatcherRunner2nd3rd);
            this.tpRunnerOnSecondThird.Controls.Add(this.dtGrdVwRunnerOn2nd3rd);
            this.tpRunnerOnSecondThird.Location = new System.Drawing.Point(4, 25);
            this.tpRunnerOnSecondThird.Name = "tpRunnerOnSecondThird";
            this.tpRunnerOnSecondThird.Padding = new System.Windows.Forms.Padding(3);
            this.tpRunnerOnSecondThird.Size = new System.Drawing.Size(1233, 629);
            this.tpRunnerOnSecondThird.TabIndex = 6;
            this.tpRunnerOnSecondThird.Text = "Runners on 2nd && 3rd";
            this.tpRunnerOnSecondThird.UseVisualStyleBackColor = true;
            // 
            // lblCatcherRunner2nd3rd
            // 
            this.lblCatcherRunner2nd3rd.AutoSize = true;
            this.lblCatcherRunner2nd3rd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatcherRunner2nd3rd.Location = new System.Drawing.Point(99, 21);
            this.lblCatcherRunner2nd3rd.Name = "lblCatcherRunner2nd3rd";
            this.lblCatcherRunner2nd3rd.Size = new System.Drawing.Size(245, 16);
            this.lblCatcherRunner2nd3rd.TabIndex = 7;
            this.lblCatcherRunner2nd3rd.Text = "Catcher Runner on Second and Third";
            // 
            // dtGrdVwRunnerOn2nd3rd
            // 
            this.dtGrdVwRunnerOn2nd3rd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwRunnerOn2nd3rd.Location = new System.Drawing.Point(102, 40);
            this.dtGrdVwRunnerOn2nd3rd.Name = "dtGrdVwRunnerOn2nd3rd";
            this.dtGrdVwRunnerOn2nd3rd.Size = new System.Drawing.Size(942, 320);
            this.dtGrdVwRunnerOn2nd3rd.TabIndex = 6;
            // 
            // tpBasesFull
            // 
            this.tpBasesFull.Location = new System.Drawing.Point(4, 25);
            this.tpBasesFull.Name = "tpBasesFull";
            this.tpBasesFull.Padding = new System.Windows.Forms.Padding(3);
            this.tpBasesFull.Size = new System.Drawing.Size(1233, 629);
            this.tpBasesFull.TabIndex = 7;
            this.tpBasesFull.Text = "Bases Full";
            this.tpBasesFull.UseVisualStyleBackColor = true;
            // 
            // frmPickoffs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 664);
            this.Controls.Add(this.tbCtrlPickoffs);
            this.Name = "frmPickoffs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pickoffs";
            this.Load += new System.EventHandler(this.frmPickoffs_Load);
            this.tbCtrlPickoffs.ResumeLayout(false);
            this.tpRunnerOnFirst.ResumeLayout(false);
            this.tpRunnerOnFirst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1stHitRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1stBunt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1st)).EndInit();
            this.tpRunnerOn2nd.ResumeLayout(false);
            this.tpRunnerOn2nd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn2ndBunt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn2nd)).EndInit();
            this.tpRunnerOn3rd.ResumeLayout(false);
            this.tpRunnerOn3rd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn3rd)).EndInit();
            this.tpRunnerOnFirstSecond.ResumeLayout(false);
            this.tpRunnerOnFirstSecond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1st2nd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1st2ndBunt)).EndInit();
            this.tpRunnerOnFirstThird.ResumeLayout(false);
            this.tpRunnerOnFirstThird.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn1st3rd)).EndInit();
            this.tpRunnerOnSecondThird.ResumeLayout(false);
            this.tpRunnerOnSecondThird.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwRunnerOn2nd3rd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbCtrlPickoffs;
        private System.Windows.Forms.TabPage tpRunnerOnFirst;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn1st;
        private System.Windows.Forms.Label lblPitcherRunner1st;
        private System.Windows.Forms.TabPage tpRunnerOn2nd;
        private System.Windows.Forms.Label lblPitcherRunner2nd;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn2nd;
        private System.Windows.Forms.TabPage tpRunnerOn3rd;
        private System.Windows.Forms.Label lblCatcherRunner3rd;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn3rd;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn1stBunt;
        private System.Windows.Forms.Label lblCatcherRunner1stBunt;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn1stHitRun;
        private System.Windows.Forms.Label lblCatcherRunner1stHitRun;
        private System.Windows.Forms.Label lblCatcherRunner2ndBunt;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn2ndBunt;
        private System.Windows.Forms.TabPage tpRunnerOnFirstSecond;
        private System.Windows.Forms.Label lblPitcherRunner1st2nd;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn1st2nd;
        private System.Windows.Forms.Label lblCatcherRunner1st2ndBunt;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn1st2ndBunt;
        private System.Windows.Forms.TabPage tpRunnerOnFirstThird;
        private System.Windows.Forms.Label lblCatcherRunner1st3rd;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn1st3rd;
        private System.Windows.Forms.TabPage tpRunnerOnSecondThird;
        private System.Windows.Forms.Label lblCatcherRunner2nd3rd;
        private System.Windows.Forms.DataGridView dtGrdVwRunnerOn2nd3rd;
        private System.Windows.Forms.TabPage tpBasesFull;
    }
}
