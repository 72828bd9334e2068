namespace EmailFiler.Configuration
{
    partial class InitialSetup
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
            this.tabExtraSettings = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.butNextTab4 = new System.Windows.Forms.Button();
            this.tbDBRefresh = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.butbackPage4 = new System.Windows.Forms.Button();
            this.butSaveAndGenerate = new System.Windows.Forms.Button();
            this.tabParentFolder = new System.Windows.Forms.TabPage();
            this.butRemove = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.lstFolders = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbHeader = new System.Windows.Forms.Label();
            this.butbackPage3 = new System.Windows.Forms.Button();
            this.butNextTab3 = new System.Windows.Forms.Button();
            this.tabCredentials = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.butBackPage2 = new System.Windows.Forms.Button();
            this.butNextTab2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tabEmailFilerWizard = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.butImport = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.butCancelPage1 = new System.Windows.Forms.Button();
            this.butNextPage1 = new System.Windows.Forms.Button();
            this.lblInstruction = new System.Windows.Forms.Label();
            this.tbSetupWizard = new System.Windows.Forms.TabControl();
            this.tabLicense = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.butValidateLicense = new System.Windows.Forms.Button();
            this.tbLicenseKey = new System.Windows.Forms.TextBox();
            this.butBackPage5 = new System.Windows.Forms.Button();
            this.tabResults = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.butClose = new System.Windows.Forms.Button();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tabExtraSettings.SuspendLayout();
            this.tabParentFolder.SuspendLayout();
            this.tabCredentials.SuspendLayout();
            this.tabEmailFilerWizard.SuspendLayout();
            this.tbSetupWizard.SuspendLayout();
            this.tabLicense.SuspendLayout();
            this.tabResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // tabExtraSettings
            // 
            this.tabExtraSettings.BackColor = System.Drawing.Color.White;
            this.tabExtraSettings.Controls.Add(this.label5);
            this.tabExtraSettings.Controls.Add(this.label6);
            this.tabExtraSettings.Controls.Add(this.butNextTab4);
            this.tabExtraSettings.Controls.Add(this.tbDBRefresh);
            this.tabExtraSettings.Controls.Add(this.label14);
            this.tabExtraSettings.Controls.Add(this.butbackPage4);
            this.tabExtraSettings.Location = new System.Drawing.Point(4, 32);
            this.tabExtraSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tabExtraSettings.Name = "tabExtraSettings";
            this.tabExtraSettings.Size = new System.Drawing.Size(759, 409);
            this.tabExtraSettings.TabIndex = 3;
            this.tabExtraSettings.Text = "Extra Settings";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label5.Location = new System.Drawing.Point(8, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(688, 42);
            this.label5.TabIndex = 36;
            this.label5.Text = "The database refreshes automatically to populate new and updated folders. \r\nEnter the time (in minutes) how ofthen this should occur. ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.SteelBlue;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(181, 30);
            this.label6.TabIndex = 35;
            this.label6.Text = "Database Refresh";
            // 
            // butNextTab4
            // 
            this.butNextTab4.BackColor = System.Drawing.Color.SteelBlue;
            this.butNextTab4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butNextTab4.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butNextTab4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butNextTab4.Location = new System.Drawing.Point(614, 365);
            this.butNextTab4.Margin = new System.Windows.Forms.Padding(2);
            this.butNextTab4.Name = "butNextTab4";
            this.butNextTab4.Size = new System.Drawing.Size(133, 43);
            this.butNextTab4.TabIndex = 28;
            this.butNextTab4.Text = "Next";
            this.butNextTab4.UseVisualStyleBackColor = false;
            this.butNextTab4.Click += new System.EventHandler(this.butNextTab4_Click);
            // 
            // tbDBRefresh
            // 
            this.tbDBRefresh.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tbDBRefresh.Location = new System.Drawing.Point(12, 105);
            this.tbDBRefresh.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.tbDBRefresh.Name = "tbDBRefresh";
            this.tbDBRefresh.Size = new System.Drawing.Size(51, 34);
            this.tbDBRefresh.TabIndex = 27;
            this.tbDBRefresh.Text = "240";
            this.tbDBRefresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDBRefresh.TextChanged += new System.EventHandler(this.tbDBRefresh_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(76, 110);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(451, 25);
            this.label14.TabIndex = 25;
            this.label14.Text = "Automatic Refresh (Enter 0 for to manually refresh)";
            // 
            // butbackPage4
            // 
            this.butbackPage4.BackColor = System.Drawing.Color.SteelBlue;
            this.butbackPage4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butbackPage4.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butbackPage4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butbackPage4.Location = new System.Drawing.Point(477, 365);
            this.butbackPage4.Margin = new System.Windows.Forms.Padding(2);
            this.butbackPage4.Name = "butbackPage4";
            this.butbackPage4.Size = new System.Drawing.Size(133, 43);
            this.butbackPage4.TabIndex = 23;
            this.butbackPage4.Text = "Back";
            this.butbackPage4.UseVisualStyleBackColor = false;
            this.butbackPage4.Click += new System.EventHandler(this.butbackPage4_Click);
            // 
            // butSaveAndGenerate
            // 
            this.butSaveAndGenerate.BackColor = System.Drawing.Color.SteelBlue;
            this.butSaveAndGenerate.Enabled = false;
            this.butSaveAndGenerate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSaveAndGenerate.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butSaveAndGenerate.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butSaveAndGenerate.Location = new System.Drawing.Point(614, 365);
            this.butSaveAndGenerate.Margin = new System.Windows.Forms.Padding(2);
            this.butSaveAndGenerate.Name = "butSaveAndGenerate";
            this.butSaveAndGenerate.Size = new System.Drawing.Size(133, 43);
            this.butSaveAndGenerate.TabIndex = 22;
            this.butSaveAndGenerate.Text = "Finish";
            this.butSaveAndGenerate.UseVisualStyleBackColor = false;
            this.butSaveAndGenerate.Click += new System.EventHandler(this.butGenerateDatabase_Click);
            // 
            // tabParentFolder
            // 
            this.tabParentFolder.BackColor = System.Drawing.Color.White;
            this.tabParentFolder.Controls.Add(this.butRemove);
            this.tabParentFolder.Controls.Add(this.butAdd);
            this.tabParentFolder.Controls.Add(this.lstFolders);
            this.tabParentFolder.Controls.Add(this.label7);
            this.tabParentFolder.Controls.Add(this.lbHeader);
            this.tabParentFolder.Controls.Add(this.butbackPage3);
            this.tabParentFolder.Controls.Add(this.butNextTab3);
            this.tabParentFolder.Location = new System.Drawing.Point(4, 32);
            this.tabParentFolder.Margin = new System.Windows.Forms.Padding(2);
            this.tabParentFolder.Name = "tabParentFolder";
            this.tabParentFolder.Size = new System.Drawing.Size(759, 409);
            this.tabParentFolder.TabIndex = 2;
            this.tabParentFolder.Text = "ParentFolder";
            // 
            // butRemove
            // 
            this.butRemove.BackColor = System.Drawing.Color.SteelBlue;
            this.butRemove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butRemove.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butRemove.FlatAppearance.BorderSize = 0;
            this.butRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butRemove.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.butRemove.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butRemove.Location = new System.Drawing.Point(604, 247);
            this.butRemove.Name = "butRemove";
            this.butRemove.Size = new System.Drawing.Size(62, 51);
            this.butRemove.TabIndex = 37;
            this.butRemove.Text = "-";
            this.butRemove.UseVisualStyleBackColor = false;
            this.butRemove.Click += new System.EventHandler(this.butRemove_Click);
            // 
            // butAdd
            // 
            this.butAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.butAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butAdd.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butAdd.FlatAppearance.BorderSize = 0;
            this.butAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAdd.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.butAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butAdd.Location = new System.Drawing.Point(604, 94);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(62, 51);
            this.butAdd.TabIndex = 36;
            this.butAdd.Text = "+";
            this.butAdd.UseVisualStyleBackColor = false;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // lstFolders
            // 
            this.lstFolders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstFolders.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lstFolders.FormattingEnabled = true;
            this.lstFolders.ItemHeight = 21;
            this.lstFolders.Location = new System.Drawing.Point(8, 94);
            this.lstFolders.MultiColumn = true;
            this.lstFolders.Name = "lstFolders";
            this.lstFolders.Size = new System.Drawing.Size(590, 191);
            this.lstFolders.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label7.Location = new System.Drawing.Point(5, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(576, 42);
            this.label7.TabIndex = 34;
            this.label7.Text = "Select the top level folders that emailfiler will use to file emails to. \r\nClick the + button to add, and the - button to remove folders.";
            // 
            // lbHeader
            // 
            this.lbHeader.AutoSize = true;
            this.lbHeader.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.lbHeader.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbHeader.Location = new System.Drawing.Point(3, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(236, 30);
            this.lbHeader.TabIndex = 33;
            this.lbHeader.Text = "Select top level folders";
            // 
            // butbackPage3
            // 
            this.butbackPage3.BackColor = System.Drawing.Color.SteelBlue;
            this.butbackPage3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butbackPage3.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butbackPage3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butbackPage3.Location = new System.Drawing.Point(477, 365);
            this.butbackPage3.Margin = new System.Windows.Forms.Padding(2);
            this.butbackPage3.Name = "butbackPage3";
            this.butbackPage3.Size = new System.Drawing.Size(133, 43);
            this.butbackPage3.TabIndex = 21;
            this.butbackPage3.Text = "Back";
            this.butbackPage3.UseVisualStyleBackColor = false;
            this.butbackPage3.Click += new System.EventHandler(this.butbackPage3_Click);
            // 
            // butNextTab3
            // 
            this.butNextTab3.BackColor = System.Drawing.Color.SteelBlue;
            this.butNextTab3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butNextTab3.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butNextTab3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butNextTab3.Location = new System.Drawing.Point(614, 365);
            this.butNextTab3.Margin = new System.Windows.Forms.Padding(2);
            this.butNextTab3.Name = "butNextTab3";
            this.butNextTab3.Size = new System.Drawing.Size(133, 43);
            this.butNextTab3.TabIndex = 20;
            this.butNextTab3.Text = "Next";
            this.butNextTab3.UseVisualStyleBackColor = false;
            this.butNextTab3.Click += new System.EventHandler(this.butNextTab3_Click);
            // 
            // tabCredentials
            // 
            this.tabCredentials.BackColor = System.Drawing.Color.White;
            this.tabCredentials.Controls.Add(this.label1);
            this.tabCredentials.Controls.Add(this.label2);
            this.tabCredentials.Controls.Add(this.tbUserName);
            this.tabCredentials.Controls.Add(this.butBackPage2);
            this.tabCredentials.Controls.Add(this.butNextTab2);
            this.tabCredentials.Controls.Add(this.label4);
            this.tabCredentials.Location = new System.Drawing.Point(4, 32);
            this.tabCredentials.Margin = new System.Windows.Forms.Padding(2);
            this.tabCredentials.Name = "tabCredentials";
            this.tabCredentials.Padding = new System.Windows.Forms.Padding(2);
            this.tabCredentials.Size = new System.Drawing.Size(759, 409);
            this.tabCredentials.TabIndex = 1;
            this.tabCredentials.Text = "Credentials";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(1, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 30);
            this.label1.TabIndex = 27;
            this.label1.Text = "Contact Details";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label2.Location = new System.Drawing.Point(3, 37);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(575, 21);
            this.label2.TabIndex = 26;
            this.label2.Text = "We need to know who you are - please enter your email address\r\n";
            // 
            // tbUserName
            // 
            this.tbUserName.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tbUserName.Location = new System.Drawing.Point(165, 87);
            this.tbUserName.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(368, 34);
            this.tbUserName.TabIndex = 20;
            this.tbUserName.TextChanged += new System.EventHandler(this.tbUserName_TextChanged);
            // 
            // butBackPage2
            // 
            this.butBackPage2.BackColor = System.Drawing.Color.SteelBlue;
            this.butBackPage2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butBackPage2.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butBackPage2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butBackPage2.Location = new System.Drawing.Point(477, 365);
            this.butBackPage2.Margin = new System.Windows.Forms.Padding(2);
            this.butBackPage2.Name = "butBackPage2";
            this.butBackPage2.Size = new System.Drawing.Size(133, 43);
            this.butBackPage2.TabIndex = 18;
            this.butBackPage2.Text = "Back";
            this.butBackPage2.UseVisualStyleBackColor = false;
            this.butBackPage2.Click += new System.EventHandler(this.butBackPage2_Click);
            // 
            // butNextTab2
            // 
            this.butNextTab2.BackColor = System.Drawing.Color.SteelBlue;
            this.butNextTab2.Enabled = false;
            this.butNextTab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butNextTab2.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butNextTab2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butNextTab2.Location = new System.Drawing.Point(614, 365);
            this.butNextTab2.Margin = new System.Windows.Forms.Padding(2);
            this.butNextTab2.Name = "butNextTab2";
            this.butNextTab2.Size = new System.Drawing.Size(133, 43);
            this.butNextTab2.TabIndex = 17;
            this.butNextTab2.Text = "Next";
            this.butNextTab2.UseVisualStyleBackColor = false;
            this.butNextTab2.Click += new System.EventHandler(this.butNextTab2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label4.Location = new System.Drawing.Point(2, 93);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 21);
            this.label4.TabIndex = 14;
            this.label4.Text = "Email Address";
            // 
            // tabEmailFilerWizard
            // 
            this.tabEmailFilerWizard.BackColor = System.Drawing.Color.White;
            this.tabEmailFilerWizard.Controls.Add(this.label12);
            this.tabEmailFilerWizard.Controls.Add(this.label11);
            this.tabEmailFilerWizard.Controls.Add(this.butImport);
            this.tabEmailFilerWizard.Controls.Add(this.label3);
            this.tabEmailFilerWizard.Controls.Add(this.butCancelPage1);
            this.tabEmailFilerWizard.Controls.Add(this.butNextPage1);
            this.tabEmailFilerWizard.Controls.Add(this.lblInstruction);
            this.tabEmailFilerWizard.Location = new System.Drawing.Point(4, 32);
            this.tabEmailFilerWizard.Margin = new System.Windows.Forms.Padding(2);
            this.tabEmailFilerWizard.Name = "tabEmailFilerWizard";
            this.tabEmailFilerWizard.Padding = new System.Windows.Forms.Padding(2);
            this.tabEmailFilerWizard.Size = new System.Drawing.Size(759, 409);
            this.tabEmailFilerWizard.TabIndex = 0;
            this.tabEmailFilerWizard.Text = "Start";
            this.tabEmailFilerWizard.Click += new System.EventHandler(this.tabEmailFilerWizard_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label12.Location = new System.Drawing.Point(4, 194);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(352, 21);
            this.label12.TabIndex = 33;
            this.label12.Text = "Import settings from another computer\r\n";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.SteelBlue;
            this.label11.Location = new System.Drawing.Point(3, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(168, 30);
            this.label11.TabIndex = 32;
            this.label11.Text = "Import Settings";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // butImport
            // 
            this.butImport.BackColor = System.Drawing.Color.SteelBlue;
            this.butImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butImport.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butImport.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butImport.Location = new System.Drawing.Point(461, 181);
            this.butImport.Margin = new System.Windows.Forms.Padding(2);
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(141, 45);
            this.butImport.TabIndex = 31;
            this.butImport.Text = "Import";
            this.butImport.UseVisualStyleBackColor = false;
            this.butImport.Click += new System.EventHandler(this.butImport_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.SteelBlue;
            this.label3.Location = new System.Drawing.Point(1, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 30);
            this.label3.TabIndex = 25;
            this.label3.Text = "Setup Wizard";
            // 
            // butCancelPage1
            // 
            this.butCancelPage1.BackColor = System.Drawing.Color.SteelBlue;
            this.butCancelPage1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancelPage1.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butCancelPage1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butCancelPage1.Location = new System.Drawing.Point(459, 361);
            this.butCancelPage1.Margin = new System.Windows.Forms.Padding(2);
            this.butCancelPage1.Name = "butCancelPage1";
            this.butCancelPage1.Size = new System.Drawing.Size(143, 48);
            this.butCancelPage1.TabIndex = 9;
            this.butCancelPage1.Text = "Cancel";
            this.butCancelPage1.UseVisualStyleBackColor = false;
            this.butCancelPage1.Click += new System.EventHandler(this.butCancelPage1_Click);
            // 
            // butNextPage1
            // 
            this.butNextPage1.BackColor = System.Drawing.Color.SteelBlue;
            this.butNextPage1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butNextPage1.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butNextPage1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butNextPage1.Location = new System.Drawing.Point(607, 360);
            this.butNextPage1.Margin = new System.Windows.Forms.Padding(2);
            this.butNextPage1.Name = "butNextPage1";
            this.butNextPage1.Size = new System.Drawing.Size(146, 50);
            this.butNextPage1.TabIndex = 8;
            this.butNextPage1.Text = "Start!";
            this.butNextPage1.UseVisualStyleBackColor = false;
            this.butNextPage1.Click += new System.EventHandler(this.butNextPage1_Click);
            // 
            // lblInstruction
            // 
            this.lblInstruction.AutoSize = true;
            this.lblInstruction.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblInstruction.Location = new System.Drawing.Point(2, 37);
            this.lblInstruction.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(735, 84);
            this.lblInstruction.TabIndex = 7;
            this.lblInstruction.Text = "Before you can use the Email Filer system to file your emails, you must run the initial \r\nsetup wizard first. \r\n\r\nYou only need to complete this wizard once after first installing.\r\n";
            this.lblInstruction.Click += new System.EventHandler(this.lblInstruction_Click);
            // 
            // tbSetupWizard
            // 
            this.tbSetupWizard.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbSetupWizard.Controls.Add(this.tabEmailFilerWizard);
            this.tbSetupWizard.Controls.Add(this.tabCredentials);
            this.tbSetupWizard.Controls.Add(this.tabParentFolder);
            this.tbSetupWizard.Controls.Add(this.tabExtraSettings);
            this.tbSetupWizard.Controls.Add(this.tabLicense);
            this.tbSetupWizard.Controls.Add(this.tabResults);
            this.tbSetupWizard.Location = new System.Drawing.Point(9, 69);
            this.tbSetupWizard.Margin = new System.Windows.Forms.Padding(2);
            this.tbSetupWizard.Name = "tbSetupWizard";
            this.tbSetupWizard.Padding = new System.Drawing.Point(0, 0);
            this.tbSetupWizard.SelectedIndex = 0;
            this.tbSetupWizard.Size = new System.Drawing.Size(767, 445);
            this.tbSetupWizard.TabIndex = 1;
            // 
            // tabLicense
            // 
            this.tabLicense.BackColor = System.Drawing.Color.White;
            this.tabLicense.Controls.Add(this.label8);
            this.tabLicense.Controls.Add(this.label9);
            this.tabLicense.Controls.Add(this.butValidateLicense);
            this.tabLicense.Controls.Add(this.tbLicenseKey);
            this.tabLicense.Controls.Add(this.butBackPage5);
            this.tabLicense.Controls.Add(this.butSaveAndGenerate);
            this.tabLicense.Location = new System.Drawing.Point(4, 32);
            this.tabLicense.Margin = new System.Windows.Forms.Padding(2);
            this.tabLicense.Name = "tabLicense";
            this.tabLicense.Padding = new System.Windows.Forms.Padding(2);
            this.tabLicense.Size = new System.Drawing.Size(759, 409);
            this.tabLicense.TabIndex = 5;
            this.tabLicense.Text = "License";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label8.Location = new System.Drawing.Point(5, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(486, 21);
            this.label8.TabIndex = 38;
            this.label8.Text = "Enter your license key, then click validate to continue.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.SteelBlue;
            this.label9.Location = new System.Drawing.Point(4, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(183, 30);
            this.label9.TabIndex = 37;
            this.label9.Text = "Enter License Key";
            // 
            // butValidateLicense
            // 
            this.butValidateLicense.BackColor = System.Drawing.Color.SteelBlue;
            this.butValidateLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butValidateLicense.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butValidateLicense.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butValidateLicense.Location = new System.Drawing.Point(440, 80);
            this.butValidateLicense.Margin = new System.Windows.Forms.Padding(2);
            this.butValidateLicense.Name = "butValidateLicense";
            this.butValidateLicense.Size = new System.Drawing.Size(135, 39);
            this.butValidateLicense.TabIndex = 29;
            this.butValidateLicense.Text = "Validate";
            this.butValidateLicense.UseVisualStyleBackColor = false;
            this.butValidateLicense.Click += new System.EventHandler(this.butValidateLicense_Click);
            // 
            // tbLicenseKey
            // 
            this.tbLicenseKey.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.tbLicenseKey.Location = new System.Drawing.Point(9, 88);
            this.tbLicenseKey.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.tbLicenseKey.Name = "tbLicenseKey";
            this.tbLicenseKey.Size = new System.Drawing.Size(428, 30);
            this.tbLicenseKey.TabIndex = 28;
            this.tbLicenseKey.TextChanged += new System.EventHandler(this.tbLicenseKey_TextChanged);
            // 
            // butBackPage5
            // 
            this.butBackPage5.BackColor = System.Drawing.Color.SteelBlue;
            this.butBackPage5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butBackPage5.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butBackPage5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butBackPage5.Location = new System.Drawing.Point(477, 365);
            this.butBackPage5.Margin = new System.Windows.Forms.Padding(2);
            this.butBackPage5.Name = "butBackPage5";
            this.butBackPage5.Size = new System.Drawing.Size(133, 43);
            this.butBackPage5.TabIndex = 24;
            this.butBackPage5.Text = "Back";
            this.butBackPage5.UseVisualStyleBackColor = false;
            this.butBackPage5.Click += new System.EventHandler(this.butBackPage5_Click);
            // 
            // tabResults
            // 
            this.tabResults.BackColor = System.Drawing.Color.White;
            this.tabResults.Controls.Add(this.label10);
            this.tabResults.Controls.Add(this.butClose);
            this.tabResults.Controls.Add(this.lstResults);
            this.tabResults.Location = new System.Drawing.Point(4, 32);
            this.tabResults.Margin = new System.Windows.Forms.Padding(2);
            this.tabResults.Name = "tabResults";
            this.tabResults.Padding = new System.Windows.Forms.Padding(2);
            this.tabResults.Size = new System.Drawing.Size(759, 409);
            this.tabResults.TabIndex = 4;
            this.tabResults.Text = "Results";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.SteelBlue;
            this.label10.Location = new System.Drawing.Point(5, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(139, 30);
            this.label10.TabIndex = 38;
            this.label10.Text = "System Build";
            // 
            // butClose
            // 
            this.butClose.BackColor = System.Drawing.Color.SteelBlue;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butClose.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butClose.Location = new System.Drawing.Point(614, 365);
            this.butClose.Margin = new System.Windows.Forms.Padding(2);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(133, 43);
            this.butClose.TabIndex = 23;
            this.butClose.Text = "Close";
            this.butClose.UseVisualStyleBackColor = false;
            this.butClose.Visible = false;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // lstResults
            // 
            this.lstResults.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lstResults.FormattingEnabled = true;
            this.lstResults.ItemHeight = 21;
            this.lstResults.Location = new System.Drawing.Point(8, 40);
            this.lstResults.Margin = new System.Windows.Forms.Padding(2);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(745, 277);
            this.lstResults.TabIndex = 0;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::EmailFiler.Properties.Resources.envelopes;
            this.pictureBox6.Location = new System.Drawing.Point(692, -1);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(78, 70);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 24;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::EmailFiler.Properties.Resources.emailfiler_logo;
            this.pictureBox7.Location = new System.Drawing.Point(9, -1);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(303, 57);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 23;
            this.pictureBox7.TabStop = false;
            // 
            // InitialSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 518);
            this.ControlBox = false;
            this.Controls.Add(this.tbSetupWizard);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitialSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Initial Setup";
            this.tabExtraSettings.ResumeLayout(false);
            this.tabExtraSettings.PerformLayout();
            this.tabParentFolder.ResumeLayout(false);
            this.tabParentFolder.PerformLayout();
            this.tabCredentials.ResumeLayout(false);
            this.tabCredentials.PerformLayout();
            this.tabEmailFilerWizard.ResumeLayout(false);
            this.tabEmailFilerWizard.PerformLayout();
            this.tbSetupWizard.ResumeLayout(false);
            this.tabLicense.ResumeLayout(false);
            this.tabLicense.PerformLayout();
            this.tabResults.ResumeLayout(false);
            this.tabResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabExtraSettings;
        private System.Windows.Forms.Button butbackPage4;
        private System.Windows.Forms.Button butSaveAndGenerate;
        private System.Windows.Forms.TabPage tabParentFolder;
        private System.Windows.Forms.Button butbackPage3;
        private System.Windows.Forms.Button butNextTab3;
        private System.Windows.Forms.TabPage tabCredentials;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Button butBackPage2;
        private System.Windows.Forms.Button butNextTab2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabEmailFilerWizard;
        private System.Windows.Forms.Button butCancelPage1;
        private System.Windows.Forms.Button butNextPage1;
        private System.Windows.Forms.Label lblInstruction;
        private System.Windows.Forms.TabPage tabResults;
        private System.Windows.Forms.ListBox lstResults;
        public System.Windows.Forms.TabControl tbSetupWizard;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.TextBox tbDBRefresh;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabLicense;
        private System.Windows.Forms.Button butNextTab4;
        private System.Windows.Forms.Button butBackPage5;
        private System.Windows.Forms.Button butValidateLicense;
        private System.Windows.Forms.TextBox tbLicenseKey;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butRemove;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.ListBox lstFolders;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbHeader;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button butImport;
    }
}
