namespace EmailFiler
{
    partial class AdditionalFileFolders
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
            this.lbHeader = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFolder2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFolder3 = new System.Windows.Forms.ComboBox();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbHeader
            // 
            this.lbHeader.AutoSize = true;
            this.lbHeader.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Bold);
            this.lbHeader.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbHeader.Location = new System.Drawing.Point(8, 9);
            this.lbHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(210, 19);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "Select additional folders";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label1.Location = new System.Drawing.Point(9, 40);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Second folder";
            // 
            // cbFolder2
            // 
            this.cbFolder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFolder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFolder2.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbFolder2.FormattingEnabled = true;
            this.cbFolder2.Location = new System.Drawing.Point(12, 60);
            this.cbFolder2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbFolder2.Name = "cbFolder2";
            this.cbFolder2.Size = new System.Drawing.Size(449, 25);
            this.cbFolder2.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.label2.Location = new System.Drawing.Point(9, 95);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Third folder";
            // 
            // cbFolder3
            // 
            this.cbFolder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFolder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFolder3.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.cbFolder3.FormattingEnabled = true;
            this.cbFolder3.Location = new System.Drawing.Point(12, 115);
            this.cbFolder3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbFolder3.Name = "cbFolder3";
            this.cbFolder3.Size = new System.Drawing.Size(449, 25);
            this.cbFolder3.TabIndex = 4;
            // 
            // butOK
            // 
            this.butOK.BackColor = System.Drawing.Color.SteelBlue;
            this.butOK.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butOK.FlatAppearance.BorderSize = 0;
            this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOK.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butOK.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butOK.Location = new System.Drawing.Point(372, 155);
            this.butOK.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(89, 34);
            this.butOK.TabIndex = 5;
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
            this.butCancel.Location = new System.Drawing.Point(280, 155);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(86, 34);
            this.butCancel.TabIndex = 6;
            this.butCancel.Text = "cancel";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // AdditionalFileFolders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(467, 195);
            this.ControlBox = false;
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbFolder2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbFolder3);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "AdditionalFileFolders";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Additional Folders";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFolder2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFolder3;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butCancel;
    }
}
