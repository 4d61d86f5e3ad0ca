namespace PelraZo.Revit.SmartBrowser.Forms
{
    partial class FormBrowserOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // The company tab is not in the tab control unless it was added.
                tabPageCompany.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControlOptions = new System.Windows.Forms.TabControl();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.checkBoxUpdateThumbnails = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteBackUps = new System.Windows.Forms.CheckBox();
            this.tabPageCompany = new System.Windows.Forms.TabPage();
            this.groupBoxCompanyStorageLocation = new System.Windows.Forms.GroupBox();
            this.textBoxCompanyFolder = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControlOptions.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.tabPageCompany.SuspendLayout();
            this.groupBoxCompanyStorageLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlOptions
            // 
            this.tabControlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlOptions.Controls.Add(this.tabPageUser);
            this.tabControlOptions.Location = new System.Drawing.Point(12, 12);
            this.tabControlOptions.Name = "tabControlOptions";
            this.tabControlOptions.SelectedIndex = 0;
            this.tabControlOptions.Size = new System.Drawing.Size(420, 150);
            this.tabControlOptions.TabIndex = 0;
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.checkBoxUpdateThumbnails);
            this.tabPageUser.Controls.Add(this.checkBoxDeleteBackUps);
            this.tabPageUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUser.Size = new System.Drawing.Size(412, 124);
            this.tabPageUser.TabIndex = 0;
            this.tabPageUser.Text = "User";
            this.tabPageUser.UseVisualStyleBackColor = true;
            // 
            // checkBoxUpdateThumbnails
            // 
            this.checkBoxUpdateThumbnails.AutoSize = true;
            this.checkBoxUpdateThumbnails.Location = new System.Drawing.Point(12, 16);
            this.checkBoxUpdateThumbnails.Name = "checkBoxUpdateThumbnails";
            this.checkBoxUpdateThumbnails.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUpdateThumbnails.TabIndex = 0;
            this.checkBoxUpdateThumbnails.Text = "Update thumbnails";
            this.checkBoxUpdateThumbnails.UseVisualStyleBackColor = true;
            // 
            // checkBoxDeleteBackUps
            // 
            this.checkBoxDeleteBackUps.AutoSize = true;
            this.checkBoxDeleteBackUps.Location = new System.Drawing.Point(12, 44);
            this.checkBoxDeleteBackUps.Name = "checkBoxDeleteBackUps";
            this.checkBoxDeleteBackUps.Size = new System.Drawing.Size(150, 17);
            this.checkBoxDeleteBackUps.TabIndex = 1;
            this.checkBoxDeleteBackUps.Text = "Delete backup families";
            this.checkBoxDeleteBackUps.UseVisualStyleBackColor = true;
            // 
            // tabPageCompany
            // 
            this.tabPageCompany.Controls.Add(this.groupBoxCompanyStorageLocation);
            this.tabPageCompany.Location = new System.Drawing.Point(4, 22);
            this.tabPageCompany.Name = "tabPageCompany";
            this.tabPageCompany.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompany.Size = new System.Drawing.Size(412, 124);
            this.tabPageCompany.TabIndex = 1;
            this.tabPageCompany.Text = "Company";
            this.tabPageCompany.UseVisualStyleBackColor = true;
            // 
            // groupBoxCompanyStorageLocation
            // 
            this.groupBoxCompanyStorageLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCompanyStorageLocation.Controls.Add(this.textBoxCompanyFolder);
            this.groupBoxCompanyStorageLocation.Location = new System.Drawing.Point(8, 8);
            this.groupBoxCompanyStorageLocation.Name = "groupBoxCompanyStorageLocation";
            this.groupBoxCompanyStorageLocation.Size = new System.Drawing.Size(396, 56);
            this.groupBoxCompanyStorageLocation.TabIndex = 0;
            this.groupBoxCompanyStorageLocation.TabStop = false;
            this.groupBoxCompanyStorageLocation.Text = "Company storage location";
            // 
            // textBoxCompanyFolder
            // 
            this.textBoxCompanyFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompanyFolder.Location = new System.Drawing.Point(10, 22);
            this.textBoxCompanyFolder.Name = "textBoxCompanyFolder";
            this.textBoxCompanyFolder.Size = new System.Drawing.Size(376, 20);
            this.textBoxCompanyFolder.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(276, 172);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(357, 172);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormBrowserOptions
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(444, 207);
            this.Controls.Add(this.tabControlOptions);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBrowserOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Browser Options";
            this.tabControlOptions.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.tabPageUser.PerformLayout();
            this.tabPageCompany.ResumeLayout(false);
            this.groupBoxCompanyStorageLocation.ResumeLayout(false);
            this.groupBoxCompanyStorageLocation.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlOptions;
        private System.Windows.Forms.TabPage tabPageUser;
        private System.Windows.Forms.CheckBox checkBoxUpdateThumbnails;
        private System.Windows.Forms.CheckBox checkBoxDeleteBackUps;
        private System.Windows.Forms.TabPage tabPageCompany;
        private System.Windows.Forms.GroupBox groupBoxCompanyStorageLocation;
        private System.Windows.Forms.TextBox textBoxCompanyFolder;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
