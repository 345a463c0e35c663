namespace TrackMaker4
{
    partial class Run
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
            this.components = new System.ComponentModel.Container();
            this.gbxTrain1 = new System.Windows.Forms.GroupBox();
            this.pbx1 = new System.Windows.Forms.PictureBox();
            this.bttnStop1 = new System.Windows.Forms.Button();
            this.bttnGo1 = new System.Windows.Forms.Button();
            this.lblSpeed1 = new System.Windows.Forms.Label();
            this.nudSpeed1 = new System.Windows.Forms.NumericUpDown();
            this.lblDirection1 = new System.Windows.Forms.Label();
            this.rbttnCounterClock1 = new System.Windows.Forms.RadioButton();
            this.rbttnClockwise1 = new System.Windows.Forms.RadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.addTrainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllTrainsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrMoveTrains = new System.Windows.Forms.Timer(this.components);
            this.gbxTrain2 = new System.Windows.Forms.GroupBox();
            this.pbx2 = new System.Windows.Forms.PictureBox();
            this.bttnStop2 = new System.Windows.Forms.Button();
            this.bttnGo2 = new System.Windows.Forms.Button();
            this.lblSpeed2 = new System.Windows.Forms.Label();
            this.nudSpeed2 = new System.Windows.Forms.NumericUpDown();
            this.lblDirection2 = new System.Windows.Forms.Label();
            this.rbttnCounterClock2 = new System.Windows.Forms.RadioButton();
            this.rbttnClockwise2 = new System.Windows.Forms.RadioButton();
            this.gbxTrain3 = new System.Windows.Forms.GroupBox();
            this.pbx3 = new System.Windows.Forms.PictureBox();
            this.bttnStop3 = new System.Windows.Forms.Button();
            this.bttnGo3 = new System.Windows.Forms.Button();
            this.lblSpeed3 = new System.Windows.Forms.Label();
            this.nudSpeed3 = new System.Windows.Forms.NumericUpDown();
            this.lblDirection3 = new System.Windows.Forms.Label();
            this.rbttnCounterClock3 = new System.Windows.Forms.RadioButton();
            this.rbttnClockwise3 = new System.Windows.Forms.RadioButton();
            this.gbxTrain4 = new System.Windows.Forms.GroupBox();
            this.pbx4 = new System.Windows.Forms.PictureBox();
            this.bttnStop4 = new System.Windows.Forms.Button();
            this.bttnGo4 = new System.Windows.Forms.Button();
            this.lblSpeed4 = new System.Windows.Forms.Label();
            this.nudSpeed4 = new System.Windows.Forms.NumericUpDown();
            this.lblDirection4 = new System.Windows.Forms.Label();
            this.rbttnCounterClock4 = new System.Windows.Forms.RadioButton();
            this.rbttnClockwise4 = new System.Windows.Forms.RadioButton();
            this.bttnStopTrains = new System.Windows.Forms.Button();
            this.bttnGoTrains = new System.Windows.Forms.Button();
            this.gbxTrain1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.gbxTrain2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed2)).BeginInit();
            this.gbxTrain3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed3)).BeginInit();
            this.gbxTrain4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed4)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxTrain1
            // 
            this.gbxTrain1.Controls.Add(this.pbx1);
            this.gbxTrain1.Controls.Add(this.bttnStop1);
            this.gbxTrain1.Controls.Add(this.bttnGo1);
            this.gbxTrain1.Controls.Add(this.lblSpeed1);
            this.gbxTrain1.Controls.Add(this.nudSpeed1);
            this.gbxTrain1.Controls.Add(this.lblDirection1);
            this.gbxTrain1.Controls.Add(this.rbttnCounterClock1);
            this.gbxTrain1.Controls.Add(this.rbttnClockwise1);
            this.gbxTrain1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTrain1.Location = new System.Drawing.Point(320, 37);
            this.gbxTrain1.Name = "gbxTrain1";
            this.gbxTrain1.Size = new System.Drawing.Size(180, 147);
            this.gbxTrain1.TabIndex = 1;
            this.gbxTrain1.TabStop = false;
            this.gbxTrain1.Tag = "2";
            this.gbxTrain1.Text = "Train Controls";
            this.gbxTrain1.Enter += new System.EventHandler(this.gbxTrain_Enter);
            // 
            // pbx1
            // 
            this.pbx1.Location = new System.Drawing.Point(136, 13);
            this.pbx1.Name = "pbx1";
            this.pbx1.Size = new System.Drawing.Size(40, 40);
            this.pbx1.TabIndex = 11;
            this.pbx1.TabStop = false;
            // 
            // bttnStop1
            // 
            this.bttnStop1.BackColor = System.Drawing.Color.Red;
            this.bttnStop1.Location = new System.Drawing.Point(12, 96);
            this.bttnStop1.Name = "bttnStop1";
            this.bttnStop1.Size = new System.Drawing.Size(75, 38);
            this.bttnStop1.TabIndex = 10;
            this.bttnStop1.Text = "STOP";
            this.bttnStop1.UseVisualStyleBackColor = false;
            this.bttnStop1.Click += new System.EventHandler(this.bttnStop_Click);
            // 
            // bttnGo1
            // 
            this.bttnGo1.BackColor = System.Drawing.Color.Green;
            this.bttnGo1.Location = new System.Drawing.Point(93, 96);
            this.bttnGo1.Name = "bttnGo1";
            this.bttnGo1.Size = new System.Drawing.Size(75, 38);
            this.bttnGo1.TabIndex = 9;
            this.bttnGo1.Text = "GO";
            this.bttnGo1.UseVisualStyleBackColor = false;
            this.bttnGo1.Click += new System.EventHandler(this.bttnGo_Click);
            // 
            // lblSpeed1
            // 
            this.lblSpeed1.AutoSize = true;
            this.lblSpeed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed1.Location = new System.Drawing.Point(8, 67);
            this.lblSpeed1.Name = "lblSpeed1";
            this.lblSpeed1.Size = new System.Drawing.Size(43, 13);
            this.lblSpeed1.TabIndex = 6;
            this.lblSpeed1.Text = "Speed";
            // 
            // nudSpeed1
            // 
            this.nudSpeed1.Location = new System.Drawing.Point(57, 67);
            this.nudSpeed1.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudSpeed1.Name = "nudSpeed1";
            this.nudSpeed1.Size = new System.Drawing.Size(45, 23);
            this.nudSpeed1.TabIndex = 5;
            this.nudSpeed1.Tag = "0";
            this.nudSpeed1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSpeed1.ValueChanged += new System.EventHandler(this.nudSpeed_ValueChanged);
            // 
            // lblDirection1
            // 
            this.lblDirection1.AutoSize = true;
            this.lblDirection1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirection1.Location = new System.Drawing.Point(8, 20);
            this.lblDirection1.Name = "lblDirection1";
            this.lblDirection1.Size = new System.Drawing.Size(58, 13);
            this.lblDirection1.TabIndex = 4;
            this.lblDirection1.Text = "Direction";
            // 
            // rbttnCounterClock1
            // 
            this.rbttnCounterClock1.AutoSize = true;
            this.rbttnCounterClock1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbttnCounterClock1.Location = new System.Drawing.Point(10, 51);
            this.rbttnCounterClock1.Name = "rbttnCounterClock1";
            this.rbttnCounterClock1.Size = new System.Drawing.Size(113, 17);
            this.rbttnCounterClock1.TabIndex = 3;
            this.rbttnCounterClock1.Text = "Counter Clockwise";
            this.rbttnCounterClock1.UseVisualStyleBackColor = true;
            // 
            // rbttnClockwise1
            // 
            this.rbttnClockwise1.AutoSize = true;
            this.rbttnClockwise1.Checked = true;
            this.rbttnClockwise1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbttnClockwise1.Location = new System.Drawing.Point(10, 36);
            this.rbttnClockwise1.Name = "rbttnClockwise1";
            this.rbttnClockwise1.Size = new System.Drawing.Size(73, 17);
            this.rbttnClockwise1.TabIndex = 2;
            this.rbttnClockwise1.TabStop = true;
            this.rbttnClockwise1.Text = "Clockwise";
            this.rbttnClockwise1.UseVisualStyleBackColor = true;
            this.rbttnClockwise1.CheckedChanged += new System.EventHandler(this.rbttnClockwise_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTrainToolStripMenuItem,
            this.removeAllTrainsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(917, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // addTrainToolStripMenuItem
            // 
            this.addTrainToolStripMenuItem.Name = "addTrainToolStripMenuItem";
            this.addTrainToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.addTrainToolStripMenuItem.Text = "Add Train";
            this.addTrainToolStripMenuItem.Click += new System.EventHandler(this.addTrainToolStripMenuItem_Click);
            // 
            // removeAllTrainsToolStripMenuItem
            // 
            this.removeAllTrainsToolStripMenuItem.Name = "removeAllTrainsToolStripMenuItem";
            this.removeAllTrainsToolStripMenuItem.Size = new System.Drawing.Size(113, 20);
            this.removeAllTrainsToolStripMenuItem.Text = "Remove All Trains";
            this.removeAllTrainsToolStripMenuItem.Click += new System.EventHandler(this.removeAllTrainsToolStripMenuItem_Click);
            // 
            // tmrMoveTrains
            // 
            this.tmrMoveTrains.Tick += new System.EventHandler(this.tmrMoveTrains_Tick);
            // 
            // gbxTrain2
            // 
            this.gbxTrain2.Controls.Add(this.pbx2);
            this.gbxTrain2.Controls.Add(this.bttnStop2);
            this.gbxTrain2.Controls.Add(this.bttnGo2);
            this.gbxTrain2.Controls.Add(this.lblSpeed2);
            this.gbxTrain2.Controls.Add(this.nudSpeed2);
            this.gbxTrain2.Controls.Add(this.lblDirection2);
            this.gbxTrain2.Controls.Add(this.rbttnCounterClock2);
            this.gbxTrain2.Controls.Add(this.rbttnClockwise2);
            this.gbxTrain2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTrain2.Location = new System.Drawing.Point(506, 37);
            this.gbxTrain2.Name = "gbxTrain2";
            this.gbxTrain2.Size = new System.Drawing.Size(180, 147);
            this.gbxTrain2.TabIndex = 4;
            this.gbxTrain2.TabStop = false;
            this.gbxTrain2.Tag = "2";
            this.gbxTrain2.Text = "Train Controls";
            // 
            // pbx2
            // 
            this.pbx2.Location = new System.Drawing.Point(134, 13);
            this.pbx2.Name = "pbx2";
            this.pbx2.Size = new System.Drawing.Size(40, 40);
            this.pbx2.TabIndex = 12;
            this.pbx2.TabStop = false;
            this.pbx2.Click += new System.EventHandler(this.pbx2_Click);
            // 
            // bttnStop2
            // 
            this.bttnStop2.BackColor = System.Drawing.Color.Red;
            this.bttnStop2.Location = new System.Drawing.Point(12, 96);
            this.bttnStop2.Name = "bttnStop2";
            this.bttnStop2.Size = new System.Drawing.Size(75, 38);
            this.bttnStop2.TabIndex = 10;
            this.bttnStop2.Text = "STOP";
            this.bttnStop2.UseVisualStyleBackColor = false;
            this.bttnStop2.Click += new System.EventHandler(this.bttnStop_Click);
            // 
            // bttnGo2
            // 
            this.bttnGo2.BackColor = System.Drawing.Color.Green;
            this.bttnGo2.Location = new System.Drawing.Point(93, 96);
            this.bttnGo2.Name = "bttnGo2";
            this.bttnGo2.Size = new System.Drawing.Size(75, 38);
            this.bttnGo2.TabIndex = 9;
            this.bttnGo2.Text = "GO";
            this.bttnGo2.UseVisualStyleBackColor = false;
            this.bttnGo2.Click += new System.EventHandler(this.bttnGo_Click);
            // 
            // lblSpeed2
            // 
            this.lblSpeed2.AutoSize = true;
            this.lblSpeed2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed2.Location = new System.Drawing.Point(8, 67);
            this.lblSpeed2.Name = "lblSpeed2";
            this.lblSpeed2.Size = new System.Drawing.Size(43, 13);
            this.lblSpeed2.TabIndex = 6;
            this.lblSpeed2.Text = "Speed";
            // 
            // nudSpeed2
            // 
            this.nudSpeed2.Location = new System.Drawing.Point(57, 67);
            this.nudSpeed2.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudSpeed2.Name = "nudSpeed2";
            this.nudSpeed2.Size = new System.Drawing.Size(45, 23);
            this.nudSpeed2.TabIndex = 5;
            this.nudSpeed2.Tag = "1";
            this.nudSpeed2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSpeed2.ValueChanged += new System.EventHandler(this.nudSpeed_ValueChanged);
            this.nudSpeed2.Click += new System.EventHandler(this.nudSpeed_ValueChanged);
            // 
            // lblDirection2
            // 
            this.lblDirection2.AutoSize = true;
            this.lblDirection2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirection2.Location = new System.Drawing.Point(8, 20);
            this.lblDirection2.Name = "lblDirection2";
            this.lblDirection2.Size = new System.Drawing.Size(58, 13);
            this.lblDirection2.TabIndex = 4;
            this.lblDirection2.Text = "Direction";
            // 
            // rbttnCounterClock2
            // 
            this.rbttnCounterClock2.AutoSize = true;
            this.rbttnCounterClock2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbttnCounterClock2.Location = new System.Drawing.Point(10, 51);
            this.rbttnCounterClock2.Name = "rbttnCounterClock2";
            this.rbttnCounterClock2.Size = new System.Drawing.Size(113, 17);
            this.rbttnCounterClock2.TabIndex = 3;
            this.rbttnCounterClock2.Text = "Counter Clockwise";
            this.rbttnCounterClock2.UseVisualStyleBackColor = true;
            // 
            // rbttnClockwise2
            // 
            this.rbttnClockwise2.AutoSize = true;
            this.rbttnClockwise2.Checked = true;
            this.rbttnClockwise2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbttnClockwise2.Location = new System.Drawing.Point(10, 36);
            this.rbttnClockwise2.Name = "rbttnClockwise2";
            this.rbttnClockwise2.Size = new System.Drawing.Size(73, 17);
            this.rbttnClockwise2.TabIndex = 2;
            this.rbttnClockwise2.TabStop = true;
            this.rbttnClockwise2.Text = "Clockwise";
            this.rbttnClockwise2.UseVisualStyleBackColor = true;
            this.rbttnClockwise2.CheckedChanged += new System.EventHandler(this.rbttnClockwise_CheckedChanged);
            // 
            // gbxTrain3
            // 
            this.gbxTrain3.Controls.Add(this.pbx3);
            this.gbxTrain3.Controls.Add(this.bttnStop3);
            this.gbxTrain3.Controls.Add(this.bttnGo3);
            this.gbxTrain3.Controls.Add(this.lblSpeed3);
            this.gbxTrain3.Controls.Add(this.nudSpeed3);
            this.gbxTrain3.Controls.Add(this.lblDirection3);
            this.gbxTrain3.Controls.Add(this.rbttnCounterClock3);
            this.gbxTrain3.Controls.Add(this.rbttnClockwise3);
            this.gbxTrain3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTrain3.Location = new System.Drawing.Point(320, 188);
            this.gbxTrain3.Name = "gbxTrain3";
            this.gbxTrain3.Size = new System.Drawing.Size(180, 147);
            this.gbxTrain3.TabIndex = 11;
            this.gbxTrain3.TabStop = false;
            this.gbxTrain3.Tag = "2";
            this.gbxTrain3.Text = "Train Controls";
            // 
            // pbx3
            // 
            this.pbx3.Location = new System.Drawing.Point(134, 13);
            this.pbx3.Name = "pbx3";
            this.pbx3.Size = new System.Drawing.Size(40, 40);
            this.pbx3.TabIndex = 13;
            this.pbx3.TabStop = false;
            // 
            // bttnStop3
            // 
            this.bttnStop3.BackColor = System.Drawing.Color.Red;
            this.bttnStop3.Location = new System.Drawing.Point(12, 96);
            this.bttnStop3.Name = "bttnStop3";
            this.bttnStop3.Size = new System.Drawing.Size(75, 38);
            this.bttnStop3.TabIndex = 10;
            this.bttnStop3.Text = "STOP";
            this.bttnStop3.UseVisualStyleBackColor = false;
            this.bttnStop3.Click += new System.EventHandler(this.bttnStop_Click);
            // 
            // bttnGo3
            // 
            this.bttnGo3.BackColor = System.Drawing.Color.Green;
            this.bttnGo3.Location = new System.Drawing.Point(93, 96);
            this.bttnGo3.Name = "bttnGo3";
            this.bttnGo3.Size = new System.Drawing.Size(75, 38);
            this.bttnGo3.TabIndex = 9;
            this.bttnGo3.Text = "GO";
            this.bttnGo3.UseVisualStyleBackColor = false;
            this.bttnGo3.Click += new System.EventHandler(this.bttnGo_Click);
            // 
            // lblSpeed3
            // 
            this.lblSpeed3.AutoSize = true;
            this.lblSpeed3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed3.Location = new System.Drawing.Point(8, 67);
            this.lblSpeed3.Name = "lblSpeed3";
            this.lblSpeed3.Size = new System.Drawing.Size(43, 13);
            this.lblSpeed3.TabIndex = 6;
            this.lblSpeed3.Text = "Speed";
            // 
            // nudSpeed3
            // 
            this.nudSpeed3.Location = new System.Drawing.Point(57, 67);
            this.nudSpeed3.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudSpeed3.Name = "nudSpeed3";
            this.nudSpeed3.Size = new System.Drawing.Size(45, 23);
            this.nudSpeed3.TabIndex = 5;
            this.nudSpeed3.Tag = "2";
            this.nudSpeed3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSpeed3.ValueChanged += new System.EventHandler(this.nudSpeed_ValueChanged);
            this.nudSpeed3.Click += new System.EventHandler(this.nudSpeed_ValueChanged);
            // 
            // lblDirection3
            // 
            this.lblDirection3.AutoSize = true;
            this.lblDirection3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirection3.Location = new System.Drawing.Point(8, 20);
            this.lblDirection3.Name = "lblDirection3";
            this.lblDirection3.Size = new System.Drawing.Size(58, 13);
            this.lblDirection3.TabIndex = 4;
            this.lblDirection3.Text = "Direction";
            // 
            // rbttnCounterClock3
            // 
            this.rbttnCounterClock3.AutoSize = true;
            this.rbttnCounterClock3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbttnCounterClock3.Location = new System.Drawing.Point(10, 51);
            this.rbttnCounterClock3.Name = "rbttnCounterClock3";
            this.rbttnCounterClock3.Size = new System.Drawing.Size(113, 17);
            this.rbttnCounterClock3.TabIndex = 3;
            this.rbttnCounterClock3.Text = "Counter Clockwise";
            this.rbttnCounterClock3.UseVisualStyleBackColor = true;
            // 
            // rbttnClockwise3
            // 
            this.rbttnClockwise3.AutoSize = true;
            this.rbttnClockwise3.Checked = true;
            this.rbttnClockwise3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbttnClockwise3.Location = new System.Drawing.Point(10, 36);
            this.rbttnClockwise3.Name = "rbttnClockwise3";
            this.rbttnClockwise3.Size = new System.Drawing.Size(73, 17);
            this.rbttnClockwise3.TabIndex = 2;
            this.rbttnClockwise3.TabStop = true;
            this.rbttnClockwise3.Text = "Clockwise";
            this.rbttnClockwise3.UseVisualStyleBackColor = true;
            this.rbttnClockwise3.CheckedChanged += new System.EventHandler(this.rbttnClockwise_CheckedChanged);
            // 
            // gbxTrain4
            // 
            this.gbxTrain4.Controls.Add(this.pbx4);
            this.gbxTrain4.Controls.Add(this.bttnStop4);
            this.gbxTrain4.Controls.Add(this.bttnGo4);
            this.gbxTrain4.Controls.Add(this.lblSpeed4);
            this.gbxTrain4.Controls.Add(this.nudSpeed4);
            this.gbxTrain4.Controls.Add(this.lblDirection4);
            this.gbxTrain4.Controls.Add(this.rbttnCounterClock4);
            this.gbxTrain4.Controls.Add(this.rbttnClockwise4);
            this.gbxTrain4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTrain4.Location = new System.Drawing.Point(506, 188);
            this.gbxTrain4.Name = "gbxTrain4";
            this.gbxTrain4.Size = new System.Drawing.Size(180, 147);
            this.gbxTrain4.TabIndex = 12;
            this.gbxTrain4.TabStop = false;
            this.gbxTrain4.Tag = "2";
            this.gbxTrain4.Text = "Train Controls";
            // 
            // pbx4
            // 
            this.pbx4.Location = new System.Drawing.Point(134, 13);
            this.pbx4.Name = "pbx4";
            this.pbx4.Size = new System.Drawing.Size(40, 40);
            this.pbx4.TabIndex = 12;
            this.pbx4.TabStop = false;
            // 
            // bttnStop4
            // 
            this.bttnStop4.BackColor = System.Drawing.Color.Red;
            this.bttnStop4.Location = new System.Drawing.Point(12, 96);
            this.bttnStop4.Name = "bttnStop4";
            this.bttnStop4.Size = new System.Drawing.Size(75, 38);
            this.bttnStop4.TabIndex = 10;
            this.bttnStop4.Text = "STOP";
            this.bttnStop4.UseVisualStyleBackColor = false;
            this.bttnStop4.Click += new System.EventHandler(this.bttnStop_Click);
            // 
            // bttnGo4
            // 
            this.bttnGo4.BackColor = System.Drawing.Color.Green;
            this.bttnGo4.Location = new System.Drawing.Point(93, 96);
            this.bttnGo4.Name = "bttnGo4";
            this.bttnGo4.Size = new System.Drawing.Size(75, 38);
            this.bttnGo4.TabIndex = 9;
            this.bttnGo4.Text = "GO";
            this.bttnGo4.UseVisualStyleBackColor = false;
            this.bttnGo4.Click += new System.EventHandler(this.bttnGo_Click);
            // 
            // lblSpeed4
            // 
            this.lblSpeed4.AutoSize = true;
            this.lblSpeed4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed4.Location = new System.Drawing.Point(8, 67);
            this.lblSpeed4.Name = "lblSpeed4";
            this.lblSpeed4.Size = new System.Drawing.Size(43, 13);
            this.lblSpeed4.TabIndex = 6;
            this.lblSpeed4.Text = "Speed";
            // 
            // nudSpeed4
            // 
            this.nudSpeed4.Location = new System.Drawing.Point(57, 67);
            this.nudSpeed4.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudSpeed4.Name = "nudSpeed4";
            this.nudSpeed4.Size = new System.Drawing.Size(45, 23);
            this.nudSpeed4.TabIndex = 5;
            this.nudSpeed4.Tag = "3";
            this.nudSpeed4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSpeed4.ValueChanged += new System.EventHandler(this.nudSpeed_ValueChanged);
            this.nudSpeed4.Click += new System.EventHandler(this.nudSpeed_ValueChanged);
            // 
            // lblDirection4
            // 
            this.lblDirection4.AutoSize = true;
            this.lblDirection4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirection4.Location = new System.Drawing.Point(8, 20);
            this.lblDirection4.Name = "lblDirection4";
            this.lblDirection4.Size = new System.Drawing.Size(58, 13);
            this.lblDirection4.TabIndex = 4;
            this.lblDirection4.Text = "Direction";
            // 
            // rbttnCounterClock4
            // 
            this.rbttnCounterClock4.AutoSize = true;
            this.rbttnCounterClock4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbttnCounterClock4.Location = new System.Drawing.Point(10, 51);
            this.rbttnCounterClock4.Name = "rbttnCounterClock4";
            this.rbttnCounterClock4.Size = new System.Drawing.Size(113, 17);
            this.rbttnCounterClock4.TabIndex = 3;
            this.rbttnCounterClock4.Text = "Counter Clockwise";
            this.rbttnCounterClock4.UseVisualStyleBackColor = true;
            // 
            // rbttnClockwise4
            // 
            this.rbttnClockwise4.AutoSize = true;
            this.rbttnClockwise4.Checked = true;
            this.rbttnClockwise4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbttnClockwise4.Location = new System.Drawing.Point(10, 36);
            this.rbttnClockwise4.Name = "rbttnClockwise4";
            this.rbttnClockwise4.Size = new System.Drawing.Size(73, 17);
            this.rbttnClockwise4.TabIndex = 2;
            this.rbttnClockwise4.TabStop = true;
            this.rbttnClockwise4.Text = "Clockwise";
            this.rbttnClockwise4.UseVisualStyleBackColor = true;
            this.rbttnClockwise4.CheckedChanged += new System.EventHandler(this.rbttnClockwise_CheckedChanged);
            // 
            // bttnStopTrains
            // 
            this.bttnStopTrains.BackColor = System.Drawing.Color.Red;
            this.bttnStopTrains.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttnStopTrains.Location = new System.Drawing.Point(543, 354);
            this.bttnStopTrains.Name = "bttnStopTrains";
            this.bttnStopTrains.Size = new System.Drawing.Size(143, 47);
            this.bttnStopTrains.TabIndex = 13;
            this.bttnStopTrains.Text = "STOP TRAINS";
            this.bttnStopTrains.UseVisualStyleBackColor = false;
            this.bttnStopTrains.Click += new System.EventHandler(this.bttnStopTrains_Click);
            // 
            // bttnGoTrains
            // 
            this.bttnGoTrains.BackColor = System.Drawing.Color.Green;
            this.bttnGoTrains.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttnGoTrains.Location = new System.Drawing.Point(394, 354);
            this.bttnGoTrains.Name = "bttnGoTrains";
            this.bttnGoTrains.Size = new System.Drawing.Size(143, 47);
            this.bttnGoTrains.TabIndex = 14;
            this.bttnGoTrains.Text = "Ready";
            this.bttnGoTrains.UseVisualStyleBackColor = false;
            this.bttnGoTrains.Click += new System.EventHandler(this.bttnGoTrains_Click);
            // 
            // Run
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 413);
            this.Controls.Add(this.bttnGoTrains);
            this.Controls.Add(this.bttnStopTrains);
            this.Controls.Add(this.gbxTrain4);
            this.Controls.Add(this.gbxTrain3);
            this.Controls.Add(this.gbxTrain2);
            this.Controls.Add(this.gbxTrain1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Run";
            this.Text = "Run";
            this.Load += new System.EventHandler(this.Run_Load);
            this.gbxTrain1.ResumeLayout(false);
            this.gbxTrain1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbxTrain2.ResumeLayout(false);
            this.gbxTrain2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed2)).EndInit();
            this.gbxTrain3.ResumeLayout(false);
            this.gbxTrain3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed3)).EndInit();
            this.gbxTrain4.ResumeLayout(false);
            this.gbxTrain4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeed4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbxTrain1;
        private System.Windows.Forms.Label lblDirection1;
        private System.Windows.Forms.RadioButton rbttnCounterClock1;
        private System.Windows.Forms.RadioButton rbttnClockwise1;
        private System.Windows.Forms.Label lblSpeed1;
        private System.Windows.Forms.NumericUpDown nudSpeed1;
        private System.Windows.Forms.Button bttnStop1;
        private System.Windows.Forms.Button bttnGo1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addTrainToolStripMenuItem;
        private System.Windows.Forms.Timer tmrMoveTrains;
        private System.Windows.Forms.GroupBox gbxTrain2;
        private System.Windows.Forms.Button bttnStop2;
        private System.Windows.Forms.Button bttnGo2;
        private System.Windows.Forms.Label lblSpeed2;
        private System.Windows.Forms.NumericUpDown nudSpeed2;
        private System.Windows.Forms.Label lblDirection2;
        private System.Windows.Forms.RadioButton rbttnCounterClock2;
        private System.Windows.Forms.RadioButton rbttnClockwise2;
        private System.Windows.Forms.GroupBox gbxTrain3;
        private System.Windows.Forms.Button bttnStop3;
        private System.Windows.Forms.Button bttnGo3;
        private System.Windows.Forms.Label lblSpeed3;
        private System.Windows.Forms.NumericUpDown nudSpeed3;
        private System.Windows.Forms.Label lblDirection3;
        private System.Windows.Forms.RadioButton rbttnCounterClock3;
        private System.Windows.Forms.RadioButton rbttnClockwise3;
        private System.Windows.Forms.GroupBox gbxTrain4;
        private System.Windows.Forms.Button bttnStop4;
        private System.Windows.Forms.Button bttnGo4;
        private System.Windows.Forms.Label lblSpeed4;
        private System.Windows.Forms.NumericUpDown nudSpeed4;
        private System.Windows.Forms.Label lblDirection4;
        private System.Windows.Forms.RadioButton rbttnCounterClock4;
        private System.Windows.Forms.RadioButton rbttnClockwise4;
        private System.Windows.Forms.Button bttnStopTrains;
        private System.Windows.Forms.Button bttnGoTrains;
        private System.Windows.Forms.PictureBox pbx2;
        private System.Windows.Forms.PictureBox pbx1;
        private System.Windows.Forms.PictureBox pbx3;
        private System.Windows.Forms.PictureBox pbx4;
        private System.Windows.Forms.ToolStripMenuItem removeAllTrainsToolStripMenuItem;
    }
}
