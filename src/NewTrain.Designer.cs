namespace TrackMaker4
{
    partial class NewTrain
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
            this.gbxTrainStuff = new System.Windows.Forms.GroupBox();
            this.tbxId = new System.Windows.Forms.TextBox();
            this.cmbboxGT = new System.Windows.Forms.ComboBox();
            this.cmbboxCF = new System.Windows.Forms.ComboBox();
            this.lblGoingTo = new System.Windows.Forms.Label();
            this.lblComingFrom = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.tbxY = new System.Windows.Forms.TextBox();
            this.tbxX = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.cmbboxColor = new System.Windows.Forms.ComboBox();
            this.lblTrainId = new System.Windows.Forms.Label();
            this.bttnOk = new System.Windows.Forms.Button();
            this.gbxTrainStuff.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTrainStuff
            // 
            this.gbxTrainStuff.Controls.Add(this.tbxId);
            this.gbxTrainStuff.Controls.Add(this.cmbboxGT);
            this.gbxTrainStuff.Controls.Add(this.cmbboxCF);
            this.gbxTrainStuff.Controls.Add(this.lblGoingTo);
            this.gbxTrainStuff.Controls.Add(this.lblComingFrom);
            this.gbxTrainStuff.Controls.Add(this.lblY);
            this.gbxTrainStuff.Controls.Add(this.lblX);
            this.gbxTrainStuff.Controls.Add(this.tbxY);
            this.gbxTrainStuff.Controls.Add(this.tbxX);
            this.gbxTrainStuff.Controls.Add(this.lblLocation);
            this.gbxTrainStuff.Controls.Add(this.lblColor);
            this.gbxTrainStuff.Controls.Add(this.cmbboxColor);
            this.gbxTrainStuff.Controls.Add(this.lblTrainId);
            this.gbxTrainStuff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTrainStuff.Location = new System.Drawing.Point(12, 12);
            this.gbxTrainStuff.Name = "gbxTrainStuff";
            this.gbxTrainStuff.Size = new System.Drawing.Size(300, 151);
            this.gbxTrainStuff.TabIndex = 4;
            this.gbxTrainStuff.TabStop = false;
            this.gbxTrainStuff.Text = "Train";
            this.gbxTrainStuff.Enter += new System.EventHandler(this.gbxTrainStuff_Enter);
            // 
            // tbxId
            // 
            this.tbxId.Enabled = false;
            this.tbxId.Location = new System.Drawing.Point(13, 32);
            this.tbxId.Name = "tbxId";
            this.tbxId.Size = new System.Drawing.Size(40, 20);
            this.tbxId.TabIndex = 20;
            // 
            // cmbboxGT
            // 
            this.cmbboxGT.FormattingEnabled = true;
            this.cmbboxGT.Items.AddRange(new object[] {
            "Right Side",
            "Left Side",
            "Top",
            "Bottom"});
            this.cmbboxGT.Location = new System.Drawing.Point(199, 31);
            this.cmbboxGT.Name = "cmbboxGT";
            this.cmbboxGT.Size = new System.Drawing.Size(76, 21);
            this.cmbboxGT.TabIndex = 19;
            this.cmbboxGT.Text = "Right Side";
            // 
            // cmbboxCF
            // 
            this.cmbboxCF.FormattingEnabled = true;
            this.cmbboxCF.Items.AddRange(new object[] {
            "Right Side",
            "Left Side",
            "Top",
            "Bottom"});
            this.cmbboxCF.Location = new System.Drawing.Point(92, 32);
            this.cmbboxCF.Name = "cmbboxCF";
            this.cmbboxCF.Size = new System.Drawing.Size(76, 21);
            this.cmbboxCF.TabIndex = 18;
            this.cmbboxCF.Text = "Left Side";
            this.cmbboxCF.SelectedIndexChanged += new System.EventHandler(this.cmbboxCF_SelectedIndexChanged);
            // 
            // lblGoingTo
            // 
            this.lblGoingTo.AutoSize = true;
            this.lblGoingTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoingTo.Location = new System.Drawing.Point(196, 16);
            this.lblGoingTo.Name = "lblGoingTo";
            this.lblGoingTo.Size = new System.Drawing.Size(59, 13);
            this.lblGoingTo.TabIndex = 17;
            this.lblGoingTo.Text = "Going To";
            // 
            // lblComingFrom
            // 
            this.lblComingFrom.AutoSize = true;
            this.lblComingFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComingFrom.Location = new System.Drawing.Point(89, 16);
            this.lblComingFrom.Name = "lblComingFrom";
            this.lblComingFrom.Size = new System.Drawing.Size(79, 13);
            this.lblComingFrom.TabIndex = 16;
            this.lblComingFrom.Text = "Coming From";
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(8, 113);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(17, 13);
            this.lblY.TabIndex = 14;
            this.lblY.Text = "Y:";
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(8, 87);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(17, 13);
            this.lblX.TabIndex = 13;
            this.lblX.Text = "X:";
            // 
            // tbxY
            // 
            this.tbxY.Location = new System.Drawing.Point(31, 110);
            this.tbxY.Name = "tbxY";
            this.tbxY.Size = new System.Drawing.Size(53, 20);
            this.tbxY.TabIndex = 12;
            this.tbxY.Text = "0";
            // 
            // tbxX
            // 
            this.tbxX.Location = new System.Drawing.Point(31, 83);
            this.tbxX.Name = "tbxX";
            this.tbxX.Size = new System.Drawing.Size(53, 20);
            this.tbxX.TabIndex = 11;
            this.tbxX.Text = "1";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(6, 68);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(56, 13);
            this.lblLocation.TabIndex = 10;
            this.lblLocation.Text = "Location";
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor.Location = new System.Drawing.Point(132, 68);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(36, 13);
            this.lblColor.TabIndex = 6;
            this.lblColor.Text = "Color";
            // 
            // cmbboxColor
            // 
            this.cmbboxColor.FormattingEnabled = true;
            this.cmbboxColor.Location = new System.Drawing.Point(135, 83);
            this.cmbboxColor.Name = "cmbboxColor";
            this.cmbboxColor.Size = new System.Drawing.Size(73, 21);
            this.cmbboxColor.TabIndex = 5;
            // 
            // lblTrainId
            // 
            this.lblTrainId.AutoSize = true;
            this.lblTrainId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrainId.Location = new System.Drawing.Point(6, 16);
            this.lblTrainId.Name = "lblTrainId";
            this.lblTrainId.Size = new System.Drawing.Size(53, 13);
            this.lblTrainId.TabIndex = 1;
            this.lblTrainId.Text = "Train ID";
            // 
            // bttnOk
            // 
            this.bttnOk.Location = new System.Drawing.Point(237, 182);
            this.bttnOk.Name = "bttnOk";
            this.bttnOk.Size = new System.Drawing.Size(75, 23);
            this.bttnOk.TabIndex = 5;
            this.bttnOk.Text = "OK";
            this.bttnOk.UseVisualStyleBackColor = true;
            this.bttnOk.Click += new System.EventHandler(this.bttnOk_Click);
            // 
            // NewTrain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 223);
            this.Controls.Add(this.bttnOk);
            this.Controls.Add(this.gbxTrainStuff);
            this.Name = "NewTrain";
            this.Text = "a";
            this.Load += new System.EventHandler(this.NewTrain_Load);
            this.gbxTrainStuff.ResumeLayout(false);
            this.gbxTrainStuff.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxTrainStuff;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cmbboxColor;
        private System.Windows.Forms.Label lblTrainId;
        private System.Windows.Forms.Button bttnOk;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.TextBox tbxY;
        private System.Windows.Forms.TextBox tbxX;
        private System.Windows.Forms.ComboBox cmbboxGT;
        private System.Windows.Forms.ComboBox cmbboxCF;
        private System.Windows.Forms.Label lblGoingTo;
        private System.Windows.Forms.Label lblComingFrom;
        private System.Windows.Forms.TextBox tbxId;
    }
}
