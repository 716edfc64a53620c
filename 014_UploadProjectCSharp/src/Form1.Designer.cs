namespace UploadProjectCSharp
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btChooseFile;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.Label lFileName;
        private System.Windows.Forms.Button btStartUpload;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.Label lFileSize;
        private System.Windows.Forms.TextBox tbFileSize;
        private System.Windows.Forms.Label lFileSizeUnit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lUploadStatus;
        private System.Windows.Forms.ToolStripStatusLabel lProgressValue;
        private System.Windows.Forms.ToolStripProgressBar pbUpload;
        private System.Windows.Forms.CheckBox cbShowPath;
        private System.Windows.Forms.Label lUSerName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lEmail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lPhone;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lCompany;
        private System.Windows.Forms.TextBox tbCompany;
        private System.Windows.Forms.TextBox tbLastSave;
        private System.Windows.Forms.Label lLastSaved;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btChooseFile = new System.Windows.Forms.Button();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.lFileName = new System.Windows.Forms.Label();
            this.btStartUpload = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lDescription = new System.Windows.Forms.Label();
            this.lFileSize = new System.Windows.Forms.Label();
            this.tbFileSize = new System.Windows.Forms.TextBox();
            this.lFileSizeUnit = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lUploadStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lProgressValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbUpload = new System.Windows.Forms.ToolStripProgressBar();
            this.cbShowPath = new System.Windows.Forms.CheckBox();
            this.lUSerName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lPhone = new System.Windows.Forms.Label();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lCompany = new System.Windows.Forms.Label();
            this.tbCompany = new System.Windows.Forms.TextBox();
            this.tbLastSave = new System.Windows.Forms.TextBox();
            this.lLastSaved = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btChooseFile
            // 
            resources.ApplyResources(this.btChooseFile, "btChooseFile");
            this.btChooseFile.Name = "btChooseFile";
            this.btChooseFile.UseVisualStyleBackColor = true;
            this.btChooseFile.Click += new System.EventHandler(this.btChooseFile_Click);
            // 
            // tbFileName
            // 
            resources.ApplyResources(this.tbFileName, "tbFileName");
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.ReadOnly = true;
            // 
            // lFileName
            // 
            resources.ApplyResources(this.lFileName, "lFileName");
            this.lFileName.Name = "lFileName";
            // 
            // btStartUpload
            // 
            resources.ApplyResources(this.btStartUpload, "btStartUpload");
            this.btStartUpload.Name = "btStartUpload";
            this.btStartUpload.UseVisualStyleBackColor = true;
            this.btStartUpload.Click += new System.EventHandler(this.btStartUpload_Click);
            // 
            // btCancel
            // 
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // tbDescription
            // 
            resources.ApplyResources(this.tbDescription, "tbDescription");
            this.tbDescription.Name = "tbDescription";
            // 
            // lDescription
            // 
            resources.ApplyResources(this.lDescription, "lDescription");
            this.lDescription.Name = "lDescription";
            // 
            // lFileSize
            // 
            resources.ApplyResources(this.lFileSize, "lFileSize");
            this.lFileSize.Name = "lFileSize";
            // 
            // tbFileSize
            // 
            resources.ApplyResources(this.tbFileSize, "tbFileSize");
            this.tbFileSize.Name = "tbFileSize";
            this.tbFileSize.ReadOnly = true;
            // 
            // lFileSizeUnit
            // 
            resources.ApplyResources(this.lFileSizeUnit, "lFileSizeUnit");
            this.lFileSizeUnit.Name = "lFileSizeUnit";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lUploadStatus,
            this.lProgressValue,
            this.pbUpload});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lUploadStatus
            // 
            this.lUploadStatus.Name = "lUploadStatus";
            resources.ApplyResources(this.lUploadStatus, "lUploadStatus");
            // 
            // lProgressValue
            // 
            this.lProgressValue.Name = "lProgressValue";
            resources.ApplyResources(this.lProgressValue, "lProgressValue");
            // 
            // pbUpload
            // 
            this.pbUpload.Name = "pbUpload";
            resources.ApplyResources(this.pbUpload, "pbUpload");
            // 
            // cbShowPath
            // 
            resources.ApplyResources(this.cbShowPath, "cbShowPath");
            this.cbShowPath.Name = "cbShowPath";
            this.cbShowPath.UseVisualStyleBackColor = true;
            this.cbShowPath.CheckedChanged += new System.EventHandler(this.cbShowPath_CheckedChanged);
            // 
            // lUSerName
            // 
            resources.ApplyResources(this.lUSerName, "lUSerName");
            this.lUSerName.Name = "lUSerName";
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            this.tbName.Click += new System.EventHandler(this.TextBox_Click);
            // 
            // lEmail
            // 
            resources.ApplyResources(this.lEmail, "lEmail");
            this.lEmail.Name = "lEmail";
            // 
            // tbEmail
            // 
            resources.ApplyResources(this.tbEmail, "tbEmail");
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Click += new System.EventHandler(this.TextBox_Click);
            // 
            // lPhone
            // 
            resources.ApplyResources(this.lPhone, "lPhone");
            this.lPhone.Name = "lPhone";
            // 
            // tbPhone
            // 
            resources.ApplyResources(this.tbPhone, "tbPhone");
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Click += new System.EventHandler(this.TextBox_Click);
            // 
            // lCompany
            // 
            resources.ApplyResources(this.lCompany, "lCompany");
            this.lCompany.Name = "lCompany";
            // 
            // tbCompany
            // 
            resources.ApplyResources(this.tbCompany, "tbCompany");
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.Click += new System.EventHandler(this.TextBox_Click);
            // 
            // tbLastSave
            // 
            resources.ApplyResources(this.tbLastSave, "tbLastSave");
            this.tbLastSave.Name = "tbLastSave";
            this.tbLastSave.ReadOnly = true;
            // 
            // lLastSaved
            // 
            resources.ApplyResources(this.lLastSaved, "lLastSaved");
            this.lLastSaved.Name = "lLastSaved";
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbLastSave);
            this.Controls.Add(this.lLastSaved);
            this.Controls.Add(this.lCompany);
            this.Controls.Add(this.tbCompany);
            this.Controls.Add(this.lPhone);
            this.Controls.Add(this.tbPhone);
            this.Controls.Add(this.lEmail);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.lUSerName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.cbShowPath);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lFileSizeUnit);
            this.Controls.Add(this.tbFileSize);
            this.Controls.Add(this.lFileSize);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btStartUpload);
            this.Controls.Add(this.lFileName);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.btChooseFile);
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
