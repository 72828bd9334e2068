namespace EmailFiler
{
    partial class PickProject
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
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.cbPublicFolder = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.butSearch = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.butManuallyAdd = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.butSelectMultiple = new System.Windows.Forms.Button();
            this.lblAddFolder1 = new System.Windows.Forms.Label();
            this.lblAddFolder2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbHeader = new System.Windows.Forms.Label();
            this.lblQuickFile = new System.Windows.Forms.Label();
            this.grpLast3Projects = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.butFile1 = new System.Windows.Forms.Button();
            this.butFile2 = new System.Windows.Forms.Button();
            this.butFile3 = new System.Windows.Forms.Button();
            this.lblFile1 = new System.Windows.Forms.Label();
            this.lblFile2 = new System.Windows.Forms.Label();
            this.lblFile3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpLast3Projects.SuspendLayout();
            this.SuspendLayout();
            // 
            // butOK
            // 
            this.butOK.BackColor = System.Drawing.Color.SteelBlue;
            this.butOK.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butOK.FlatAppearance.BorderSize = 0;
            this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOK.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butOK.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butOK.Location = new System.Drawing.Point(372, 319);
            this.butOK.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(89, 34);
            this.butOK.TabIndex = 1;
            this.butOK.Text = "ok";
            this.butOK.UseVisualStyleBackColor = false;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.butCancel.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butCancel.FlatAppearance.BorderSize = 0;
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancel.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butCancel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butCancel.Location = new System.Drawing.Point(280, 319);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(86, 34);
            this.butCancel.TabIndex = 2;
            this.butCancel.Text = "cancel";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // cbPublicFolder
            // 
            this.cbPublicFolder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPublicFolder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPublicFolder.DisplayMember = "PublicFolderPath";
            this.cbPublicFolder.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbPublicFolder.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cbPublicFolder.FormattingEnabled = true;
            this.cbPublicFolder.ItemHeight = 17;
            this.cbPublicFolder.Location = new System.Drawing.Point(12, 76);
            this.cbPublicFolder.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbPublicFolder.Name = "cbPublicFolder";
            this.cbPublicFolder.Size = new System.Drawing.Size(449, 25);
            this.cbPublicFolder.TabIndex = 7;
            this.cbPublicFolder.ValueMember = "PublicFolderPath";
            this.cbPublicFolder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPublicFolder_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label3.Location = new System.Drawing.Point(45, 258);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(412, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Search for the project by name if you don't know the project number";
            // 
            // butSearch
            // 
            this.butSearch.BackColor = System.Drawing.Color.SteelBlue;
            this.butSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSearch.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.butSearch.Location = new System.Drawing.Point(12, 253);
            this.butSearch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(29, 23);
            this.butSearch.TabIndex = 12;
            this.butSearch.UseVisualStyleBackColor = false;
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label4.Location = new System.Drawing.Point(45, 286);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(291, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "Manually add a project if it's missing from the list";
            // 
            // butManuallyAdd
            // 
            this.butManuallyAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.butManuallyAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butManuallyAdd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.butManuallyAdd.Location = new System.Drawing.Point(12, 283);
            this.butManuallyAdd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butManuallyAdd.Name = "butManuallyAdd";
            this.butManuallyAdd.Size = new System.Drawing.Size(29, 23);
            this.butManuallyAdd.TabIndex = 14;
            this.butManuallyAdd.UseVisualStyleBackColor = false;
            this.butManuallyAdd.Click += new System.EventHandler(this.butManuallyAdd_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(46, 229);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(194, 17);
            this.label5.TabIndex = 17;
            this.label5.Text = "Select multiple folders to file to";
            // 
            // butSelectMultiple
            // 
            this.butSelectMultiple.BackColor = System.Drawing.Color.SteelBlue;
            this.butSelectMultiple.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSelectMultiple.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.butSelectMultiple.Location = new System.Drawing.Point(12, 225);
            this.butSelectMultiple.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butSelectMultiple.Name = "butSelectMultiple";
            this.butSelectMultiple.Size = new System.Drawing.Size(29, 23);
            this.butSelectMultiple.TabIndex = 16;
            this.butSelectMultiple.UseVisualStyleBackColor = false;
            this.butSelectMultiple.Click += new System.EventHandler(this.butSelectMultiple_Click);
            // 
            // lblAddFolder1
            // 
            this.lblAddFolder1.AutoSize = true;
            this.lblAddFolder1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblAddFolder1.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAddFolder1.Location = new System.Drawing.Point(257, 222);
            this.lblAddFolder1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAddFolder1.Name = "lblAddFolder1";
            this.lblAddFolder1.Size = new System.Drawing.Size(10, 15);
            this.lblAddFolder1.TabIndex = 18;
            this.lblAddFolder1.Text = "l";
            // 
            // lblAddFolder2
            // 
            this.lblAddFolder2.AutoSize = true;
            this.lblAddFolder2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblAddFolder2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAddFolder2.Location = new System.Drawing.Point(257, 237);
            this.lblAddFolder2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAddFolder2.Name = "lblAddFolder2";
            this.lblAddFolder2.Size = new System.Drawing.Size(10, 15);
            this.lblAddFolder2.TabIndex = 19;
            this.lblAddFolder2.Text = "l";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::EmailFiler.Properties.Resources.envelopes;
            this.pictureBox2.Location = new System.Drawing.Point(407, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(52, 47);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EmailFiler.Properties.Resources.emailfiler_logo;
            this.pictureBox1.Location = new System.Drawing.Point(8, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(202, 38);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // lbHeader
            // 
            this.lbHeader.AutoSize = true;
            this.lbHeader.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.lbHeader.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbHeader.Location = new System.Drawing.Point(8, 50);
            this.lbHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(146, 19);
            this.lbHeader.TabIndex = 22;
            this.lbHeader.Text = "Select project folder";
            // 
            // lblQuickFile
            // 
            this.lblQuickFile.AutoSize = true;
            this.lblQuickFile.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.lblQuickFile.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblQuickFile.Location = new System.Drawing.Point(11, 109);
            this.lblQuickFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblQuickFile.Name = "lblQuickFile";
            this.lblQuickFile.Size = new System.Drawing.Size(184, 19);
            this.lblQuickFile.TabIndex = 23;
            this.lblQuickFile.Text = "Quick File (Last 3 Projects)";
            // 
            // grpLast3Projects
            // 
            this.grpLast3Projects.Controls.Add(this.lblFile3);
            this.grpLast3Projects.Controls.Add(this.lblFile2);
            this.grpLast3Projects.Controls.Add(this.lblFile1);
            this.grpLast3Projects.Controls.Add(this.butFile3);
            this.grpLast3Projects.Controls.Add(this.butFile2);
            this.grpLast3Projects.Controls.Add(this.butFile1);
            this.grpLast3Projects.Location = new System.Drawing.Point(12, 114);
            this.grpLast3Projects.Name = "grpLast3Projects";
            this.grpLast3Projects.Size = new System.Drawing.Size(449, 97);
            this.grpLast3Projects.TabIndex = 24;
            this.grpLast3Projects.TabStop = false;
            // 
            // butFile1
            // 
            this.butFile1.BackColor = System.Drawing.Color.SteelBlue;
            this.butFile1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFile1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.butFile1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.butFile1.Location = new System.Drawing.Point(5, 18);
            this.butFile1.Margin = new System.Windows.Forms.Padding(2);
            this.butFile1.Name = "butFile1";
            this.butFile1.Size = new System.Drawing.Size(57, 23);
            this.butFile1.TabIndex = 25;
            this.butFile1.Text = "File";
            this.butFile1.UseVisualStyleBackColor = false;
            this.butFile1.Click += new System.EventHandler(this.butFile1_Click);
            // 
            // butFile2
            // 
            this.butFile2.BackColor = System.Drawing.Color.SteelBlue;
            this.butFile2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFile2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.butFile2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.butFile2.Location = new System.Drawing.Point(5, 43);
            this.butFile2.Margin = new System.Windows.Forms.Padding(2);
            this.butFile2.Name = "butFile2";
            this.butFile2.Size = new System.Drawing.Size(57, 23);
            this.butFile2.TabIndex = 26;
            this.butFile2.Text = "File";
            this.butFile2.UseVisualStyleBackColor = false;
            this.butFile2.Click += new System.EventHandler(this.butFile2_Click);
            // 
            // butFile3
            // 
            this.butFile3.BackColor = System.Drawing.Color.SteelBlue;
            this.butFile3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFile3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.butFile3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.butFile3.Location = new System.Drawing.Point(5, 69);
            this.butFile3.Margin = new System.Windows.Forms.Padding(2);
            this.butFile3.Name = "butFile3";
            this.butFile3.Size = new System.Drawing.Size(57, 23);
            this.butFile3.TabIndex = 27;
            this.butFile3.Text = "File";
            this.butFile3.UseVisualStyleBackColor = false;
            this.butFile3.Click += new System.EventHandler(this.butFile3_Click);
            // 
            // lblFile1
            // 
            this.lblFile1.AutoSize = true;
            this.lblFile1.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblFile1.Location = new System.Drawing.Point(66, 21);
            this.lblFile1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFile1.Name = "lblFile1";
            this.lblFile1.Size = new System.Drawing.Size(91, 17);
            this.lblFile1.TabIndex = 25;
            this.lblFile1.Text = "PlaceHolder 1";
            // 
            // lblFile2
            // 
            this.lblFile2.AutoSize = true;
            this.lblFile2.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblFile2.Location = new System.Drawing.Point(66, 46);
            this.lblFile2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFile2.Name = "lblFile2";
            this.lblFile2.Size = new System.Drawing.Size(91, 17);
            this.lblFile2.TabIndex = 28;
            this.lblFile2.Text = "PlaceHolder 2";
            // 
            // lblFile3
            // 
            this.lblFile3.AutoSize = true;
            this.lblFile3.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblFile3.Location = new System.Drawing.Point(66, 72);
            this.lblFile3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFile3.Name = "lblFile3";
            this.lblFile3.Size = new System.Drawing.Size(91, 17);
            this.lblFile3.TabIndex = 29;
            this.lblFile3.Text = "PlaceHolder 3";
            this.lblFile3.Click += new System.EventHandler(this.lblFile3_Click);
            // 
            // PickProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(467, 358);
            this.ControlBox = false;
            this.Controls.Add(this.lblQuickFile);
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblAddFolder2);
            this.Controls.Add(this.lblAddFolder1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.butSelectMultiple);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.butManuallyAdd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.butSearch);
            this.Controls.Add(this.cbPublicFolder);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.grpLast3Projects);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "PickProject";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.PickProject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpLast3Projects.ResumeLayout(false);
            this.grpLast3Projects.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button butSearch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button butManuallyAdd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button butSelectMultiple;
        private System.Windows.Forms.Label lblAddFolder1;
        private System.Windows.Forms.Label lblAddFolder2;
        public System.Windows.Forms.ComboBox cbPublicFolder;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbHeader;
        private System.Windows.Forms.Label lblQuickFile;
        private System.Windows.Forms.GroupBox grpLast3Projects;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lblFile3;
        private System.Windows.Forms.Label lblFile2;
        private System.Windows.Forms.Label lblFile1;
        private System.Windows.Forms.Button butFile3;
        private System.Windows.Forms.Button butFile2;
        private System.Windows.Forms.Button butFile1;
    }
}
