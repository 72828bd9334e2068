namespace EmailFiler
{
    partial class AddNewPublicFolder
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
            this.lblInstruction = new System.Windows.Forms.Label();
            this.butAdd = new System.Windows.Forms.Button();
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
            this.lbHeader.Size = new System.Drawing.Size(175, 19);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "Add a project folder";
            // 
            // lblInstruction
            // 
            this.lblInstruction.AutoSize = true;
            this.lblInstruction.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.lblInstruction.Location = new System.Drawing.Point(9, 40);
            this.lblInstruction.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(380, 17);
            this.lblInstruction.TabIndex = 1;
            this.lblInstruction.Text = "Click add and pick the Outlook folder that is missing from the list";
            // 
            // butAdd
            // 
            this.butAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.butAdd.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butAdd.FlatAppearance.BorderSize = 0;
            this.butAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAdd.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butAdd.Location = new System.Drawing.Point(372, 80);
            this.butAdd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(89, 34);
            this.butAdd.TabIndex = 2;
            this.butAdd.Text = "add";
            this.butAdd.UseVisualStyleBackColor = false;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.butCancel.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butCancel.FlatAppearance.BorderSize = 0;
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancel.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.butCancel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butCancel.Location = new System.Drawing.Point(280, 80);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(86, 34);
            this.butCancel.TabIndex = 3;
            this.butCancel.Text = "cancel";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // AddNewPublicFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(467, 120);
            this.ControlBox = false;
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.lblInstruction);
            this.Controls.Add(this.butAdd);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "AddNewPublicFolder";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Folder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbHeader;
        private System.Windows.Forms.Label lblInstruction;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.Button butCancel;
    }
}
