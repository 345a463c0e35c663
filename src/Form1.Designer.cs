namespace TrackMaker4
{
    partial class Form1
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bttnMakeGrid = new System.Windows.Forms.Button();
            this.nudY = new System.Windows.Forms.NumericUpDown();
            this.nudX = new System.Windows.Forms.NumericUpDown();
            this.lblY = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbboxTurnout = new System.Windows.Forms.ComboBox();
            this.chkTurnout = new System.Windows.Forms.CheckBox();
            this.pbxPiece = new System.Windows.Forms.PictureBox();
            this.cmbboxPiece = new System.Windows.Forms.ComboBox();
            this.gbxGrid = new System.Windows.Forms.GroupBox();
            this.bttnRun = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPiece)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bttnMakeGrid);
            this.groupBox1.Controls.Add(this.nudY);
            this.groupBox1.Controls.Add(this.nudX);
            this.groupBox1.Controls.Add(this.lblY);
            this.groupBox1.Controls.Add(this.lblX);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 85);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grid";
            // 
            // bttnMakeGrid
            // 
            this.bttnMakeGrid.Location = new System.Drawing.Point(100, 22);
            this.bttnMakeGrid.Name = "bttnMakeGrid";
            this.bttnMakeGrid.Size = new System.Drawing.Size(85, 23);
            this.bttnMakeGrid.TabIndex = 4;
            this.bttnMakeGrid.Text = "Make Grid";
            this.bttnMakeGrid.UseVisualStyleBackColor = true;
            this.bttnMakeGrid.Click += new System.EventHandler(this.bttnMakeGrid_Click);
            // 
            // nudY
            // 
            this.nudY.Location = new System.Drawing.Point(35, 50);
            this.nudY.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudY.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudY.Name = "nudY";
            this.nudY.Size = new System.Drawing.Size(50, 20);
            this.nudY.TabIndex = 3;
            this.nudY.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // nudX
            // 
            this.nudX.Location = new System.Drawing.Point(35, 23);
            this.nudX.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudX.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudX.Name = "nudX";
            this.nudX.Size = new System.Drawing.Size(50, 20);
            this.nudX.TabIndex = 2;
            this.nudX.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(10, 52);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(17, 13);
            this.lblY.TabIndex = 1;
            this.lblY.Text = "Y:";
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(10, 25);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(17, 13);
            this.lblX.TabIndex = 0;
            this.lblX.Text = "X:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbboxTurnout);
            this.groupBox2.Controls.Add(this.chkTurnout);
            this.groupBox2.Controls.Add(this.pbxPiece);
            this.groupBox2.Controls.Add(this.cmbboxPiece);
            this.groupBox2.Location = new System.Drawing.Point(12, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 110);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Piece";
            // 
            // cmbboxTurnout
            // 
            this.cmbboxTurnout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbboxTurnout.FormattingEnabled = true;
            this.cmbboxTurnout.Items.AddRange(new object[] {
            "Vertical",
            "Horizontal",
            "Top Left",
            "Top Right",
            "Bottom Left",
            "Bottom Right"});
            this.cmbboxTurnout.Location = new System.Drawing.Point(10, 77);
            this.cmbboxTurnout.Name = "cmbboxTurnout";
            this.cmbboxTurnout.Size = new System.Drawing.Size(110, 21);
            this.cmbboxTurnout.TabIndex = 3;
            // 
            // chkTurnout
            // 
            this.chkTurnout.AutoSize = true;
            this.chkTurnout.Location = new System.Drawing.Point(10, 54);
            this.chkTurnout.Name = "chkTurnout";
            this.chkTurnout.Size = new System.Drawing.Size(63, 17);
            this.chkTurnout.TabIndex = 2;
            this.chkTurnout.Text = "Turnout";
            this.chkTurnout.UseVisualStyleBackColor = true;
            // 
            // pbxPiece
            // 
            this.pbxPiece.Location = new System.Drawing.Point(140, 19);
            this.pbxPiece.Name = "pbxPiece";
            this.pbxPiece.Size = new System.Drawing.Size(40, 40);
            this.pbxPiece.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxPiece.TabIndex = 1;
            this.pbxPiece.TabStop = false;
            // 
            // cmbboxPiece
            // 
            this.cmbboxPiece.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbboxPiece.FormattingEnabled = true;
            this.cmbboxPiece.Items.AddRange(new object[] {
            "Vertical",
            "Horizontal",
            "Top Left",
            "Top Right",
            "Bottom Left",
            "Bottom Right"});
            this.cmbboxPiece.Location = new System.Drawing.Point(10, 22);
            this.cmbboxPiece.Name = "cmbboxPiece";
            this.cmbboxPiece.Size = new System.Drawing.Size(110, 21);
            this.cmbboxPiece.TabIndex = 0;
            this.cmbboxPiece.SelectedIndexChanged += new System.EventHandler(this.cmbboxPiece_SelectedIndexChanged);
            // 
            // gbxGrid
            // 
            this.gbxGrid.Location = new System.Drawing.Point(225, 12);
            this.gbxGrid.Name = "gbxGrid";
            this.gbxGrid.Size = new System.Drawing.Size(170, 175);
            this.gbxGrid.TabIndex = 3;
            this.gbxGrid.TabStop = false;
            this.gbxGrid.Text = "Track";
            // 
            // bttnRun
            // 
            this.bttnRun.Enabled = false;
            this.bttnRun.Location = new System.Drawing.Point(12, 225);
            this.bttnRun.Name = "bttnRun";
            this.bttnRun.Size = new System.Drawing.Size(75, 23);
            this.bttnRun.TabIndex = 2;
            this.bttnRun.Text = "Run";
            this.bttnRun.UseVisualStyleBackColor = true;
            this.bttnRun.Click += new System.EventHandler(this.bttnRun_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(this.bttnRun);
            this.Controls.Add(this.gbxGrid);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "Track Maker";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPiece)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bttnMakeGrid;
        private System.Windows.Forms.NumericUpDown nudY;
        private System.Windows.Forms.NumericUpDown nudX;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbboxTurnout;
        private System.Windows.Forms.CheckBox chkTurnout;
        private System.Windows.Forms.PictureBox pbxPiece;
        private System.Windows.Forms.ComboBox cmbboxPiece;
        private System.Windows.Forms.GroupBox gbxGrid;
        private System.Windows.Forms.Button bttnRun;
    }
}
