namespace WoFlVReport
{
    partial class WoFlVReportMainForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WoFlVReportMainForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.clbFloors = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lTemplate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbTemplate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btSelectNoFloors = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btSelectAllFloors = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lFloors = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbOpenExportFile = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.gbBuilding = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.tbBuildingAddress = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lBuildingAddress = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbBuidlingCity = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lBuildingCity = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gbBuildingOwner = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.tbOwnerAddress = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lOwnerAddress = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbOwnerName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lOwnerName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ssWoFlV = new System.Windows.Forms.StatusStrip();
            this.pbExport = new System.Windows.Forms.ToolStripProgressBar();
            this.lStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btStartExport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbExportNonLiving = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbGroupNonLivingByType = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBuilding)).BeginInit();
            this.gbBuilding.Panel.SuspendLayout();
            this.gbBuilding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBuildingOwner)).BeginInit();
            this.gbBuildingOwner.Panel.SuspendLayout();
            this.gbBuildingOwner.SuspendLayout();
            this.ssWoFlV.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.cbGroupNonLivingByType);
            this.kryptonPanel.Controls.Add(this.cbExportNonLiving);
            this.kryptonPanel.Controls.Add(this.clbFloors);
            this.kryptonPanel.Controls.Add(this.lTemplate);
            this.kryptonPanel.Controls.Add(this.cbTemplate);
            this.kryptonPanel.Controls.Add(this.btSelectNoFloors);
            this.kryptonPanel.Controls.Add(this.btSelectAllFloors);
            this.kryptonPanel.Controls.Add(this.lFloors);
            this.kryptonPanel.Controls.Add(this.cbOpenExportFile);
            this.kryptonPanel.Controls.Add(this.gbBuilding);
            this.kryptonPanel.Controls.Add(this.gbBuildingOwner);
            this.kryptonPanel.Controls.Add(this.ssWoFlV);
            this.kryptonPanel.Controls.Add(this.btCancel);
            this.kryptonPanel.Controls.Add(this.btStartExport);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(539, 328);
            this.kryptonPanel.TabIndex = 0;
            // 
            // clbFloors
            // 
            this.clbFloors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.clbFloors.CheckBoxes = true;
            this.clbFloors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.clbFloors.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.clbFloors.Location = new System.Drawing.Point(388, 52);
            this.clbFloors.Name = "clbFloors";
            this.clbFloors.Size = new System.Drawing.Size(137, 189);
            this.clbFloors.TabIndex = 17;
            this.clbFloors.UseCompatibleStateImageBehavior = false;
            this.clbFloors.View = System.Windows.Forms.View.Details;
            this.clbFloors.SizeChanged += new System.EventHandler(this.clbFloors_Resize);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 130;
            // 
            // lTemplate
            // 
            this.lTemplate.Location = new System.Drawing.Point(17, 222);
            this.lTemplate.Name = "lTemplate";
            this.lTemplate.Size = new System.Drawing.Size(53, 20);
            this.lTemplate.TabIndex = 16;
            this.lTemplate.Values.Text = "Vorlage";
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownWidth = 219;
            this.cbTemplate.Location = new System.Drawing.Point(148, 222);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(219, 21);
            this.cbTemplate.TabIndex = 15;
            // 
            // btSelectNoFloors
            // 
            this.btSelectNoFloors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSelectNoFloors.Location = new System.Drawing.Point(501, 22);
            this.btSelectNoFloors.Name = "btSelectNoFloors";
            this.btSelectNoFloors.Size = new System.Drawing.Size(24, 24);
            this.btSelectNoFloors.TabIndex = 13;
            this.btSelectNoFloors.Values.Text = "-";
            this.btSelectNoFloors.Click += new System.EventHandler(this.btSelectNoFloors_Click);
            // 
            // btSelectAllFloors
            // 
            this.btSelectAllFloors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSelectAllFloors.Location = new System.Drawing.Point(471, 22);
            this.btSelectAllFloors.Name = "btSelectAllFloors";
            this.btSelectAllFloors.Size = new System.Drawing.Size(24, 24);
            this.btSelectAllFloors.TabIndex = 12;
            this.btSelectAllFloors.Values.Text = "+";
            this.btSelectAllFloors.Click += new System.EventHandler(this.btSelectAllFloors_Click);
            // 
            // lFloors
            // 
            this.lFloors.Location = new System.Drawing.Point(401, 22);
            this.lFloors.Name = "lFloors";
            this.lFloors.Size = new System.Drawing.Size(64, 20);
            this.lFloors.TabIndex = 10;
            this.lFloors.Values.Text = "Geschoße";
            // 
            // cbOpenExportFile
            // 
            this.cbOpenExportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbOpenExportFile.Checked = true;
            this.cbOpenExportFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOpenExportFile.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbOpenExportFile.Location = new System.Drawing.Point(12, 266);
            this.cbOpenExportFile.Name = "cbOpenExportFile";
            this.cbOpenExportFile.Size = new System.Drawing.Size(159, 20);
            this.cbOpenExportFile.TabIndex = 7;
            this.cbOpenExportFile.Text = "Datei nach Export öffnen";
            this.cbOpenExportFile.Values.Text = "Datei nach Export öffnen";
            // 
            // gbBuilding
            // 
            this.gbBuilding.Location = new System.Drawing.Point(12, 105);
            this.gbBuilding.Name = "gbBuilding";
            // 
            // gbBuilding.Panel
            // 
            this.gbBuilding.Panel.Controls.Add(this.tbBuildingAddress);
            this.gbBuilding.Panel.Controls.Add(this.lBuildingAddress);
            this.gbBuilding.Panel.Controls.Add(this.tbBuidlingCity);
            this.gbBuilding.Panel.Controls.Add(this.lBuildingCity);
            this.gbBuilding.Size = new System.Drawing.Size(360, 80);
            this.gbBuilding.TabIndex = 6;
            this.gbBuilding.Text = "Bauvorhaben";
            this.gbBuilding.Values.Heading = "Bauvorhaben";
            // 
            // tbBuildingAddress
            // 
            this.tbBuildingAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBuildingAddress.Location = new System.Drawing.Point(129, 25);
            this.tbBuildingAddress.Name = "tbBuildingAddress";
            this.tbBuildingAddress.Size = new System.Drawing.Size(224, 20);
            this.tbBuildingAddress.TabIndex = 7;
            // 
            // lBuildingAddress
            // 
            this.lBuildingAddress.Location = new System.Drawing.Point(3, 25);
            this.lBuildingAddress.Name = "lBuildingAddress";
            this.lBuildingAddress.Size = new System.Drawing.Size(53, 20);
            this.lBuildingAddress.TabIndex = 6;
            this.lBuildingAddress.Values.Text = "Adresse";
            // 
            // tbBuidlingCity
            // 
            this.tbBuidlingCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBuidlingCity.Location = new System.Drawing.Point(129, 3);
            this.tbBuidlingCity.Name = "tbBuidlingCity";
            this.tbBuidlingCity.Size = new System.Drawing.Size(224, 20);
            this.tbBuidlingCity.TabIndex = 5;
            // 
            // lBuildingCity
            // 
            this.lBuildingCity.Location = new System.Drawing.Point(3, 3);
            this.lBuildingCity.Name = "lBuildingCity";
            this.lBuildingCity.Size = new System.Drawing.Size(112, 20);
            this.lBuildingCity.TabIndex = 4;
            this.lBuildingCity.Values.Text = "Gemeinde, Ortsteil";
            // 
            // gbBuildingOwner
            // 
            this.gbBuildingOwner.Location = new System.Drawing.Point(12, 12);
            this.gbBuildingOwner.Name = "gbBuildingOwner";
            // 
            // gbBuildingOwner.Panel
            // 
            this.gbBuildingOwner.Panel.Controls.Add(this.tbOwnerAddress);
            this.gbBuildingOwner.Panel.Controls.Add(this.lOwnerAddress);
            this.gbBuildingOwner.Panel.Controls.Add(this.tbOwnerName);
            this.gbBuildingOwner.Panel.Controls.Add(this.lOwnerName);
            this.gbBuildingOwner.Size = new System.Drawing.Size(360, 80);
            this.gbBuildingOwner.TabIndex = 5;
            this.gbBuildingOwner.Text = "Bauherr";
            this.gbBuildingOwner.Values.Heading = "Bauherr";
            // 
            // tbOwnerAddress
            // 
            this.tbOwnerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOwnerAddress.Location = new System.Drawing.Point(129, 25);
            this.tbOwnerAddress.Name = "tbOwnerAddress";
            this.tbOwnerAddress.Size = new System.Drawing.Size(224, 20);
            this.tbOwnerAddress.TabIndex = 7;
            // 
            // lOwnerAddress
            // 
            this.lOwnerAddress.Location = new System.Drawing.Point(3, 25);
            this.lOwnerAddress.Name = "lOwnerAddress";
            this.lOwnerAddress.Size = new System.Drawing.Size(53, 20);
            this.lOwnerAddress.TabIndex = 6;
            this.lOwnerAddress.Values.Text = "Adresse";
            // 
            // tbOwnerName
            // 
            this.tbOwnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOwnerName.Location = new System.Drawing.Point(129, 3);
            this.tbOwnerName.Name = "tbOwnerName";
            this.tbOwnerName.Size = new System.Drawing.Size(224, 20);
            this.tbOwnerName.TabIndex = 5;
            // 
            // lOwnerName
            // 
            this.lOwnerName.Location = new System.Drawing.Point(3, 3);
            this.lOwnerName.Name = "lOwnerName";
            this.lOwnerName.Size = new System.Drawing.Size(43, 20);
            this.lOwnerName.TabIndex = 4;
            this.lOwnerName.Values.Text = "Name";
            // 
            // ssWoFlV
            // 
            this.ssWoFlV.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ssWoFlV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbExport,
            this.lStatus});
            this.ssWoFlV.Location = new System.Drawing.Point(0, 306);
            this.ssWoFlV.Name = "ssWoFlV";
            this.ssWoFlV.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.ssWoFlV.Size = new System.Drawing.Size(539, 22);
            this.ssWoFlV.TabIndex = 3;
            this.ssWoFlV.Text = "statusStrip1";
            // 
            // pbExport
            // 
            this.pbExport.Name = "pbExport";
            this.pbExport.Size = new System.Drawing.Size(200, 16);
            this.pbExport.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // lStatus
            // 
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(77, 17);
            this.lStatus.Text = "WoFlV Export";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(435, 266);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 25);
            this.btCancel.TabIndex = 2;
            this.btCancel.Values.Text = "Schließen";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btStartExport
            // 
            this.btStartExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStartExport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btStartExport.Location = new System.Drawing.Point(339, 266);
            this.btStartExport.Name = "btStartExport";
            this.btStartExport.Size = new System.Drawing.Size(90, 25);
            this.btStartExport.TabIndex = 0;
            this.btStartExport.Values.Text = "Export starten";
            this.btStartExport.Click += new System.EventHandler(this.btStartExport_Click);
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(114, 25);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(224, 17);
            this.kryptonTextBox1.TabIndex = 7;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 25);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(53, 20);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "Adresse";
            // 
            // kryptonTextBox2
            // 
            this.kryptonTextBox2.Location = new System.Drawing.Point(114, 3);
            this.kryptonTextBox2.Name = "kryptonTextBox2";
            this.kryptonTextBox2.Size = new System.Drawing.Size(224, 17);
            this.kryptonTextBox2.TabIndex = 5;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "Name";
            // 
            // cbExportNonLiving
            // 
            this.cbExportNonLiving.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbExportNonLiving.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbExportNonLiving.Location = new System.Drawing.Point(12, 191);
            this.cbExportNonLiving.Name = "cbExportNonLiving";
            this.cbExportNonLiving.Size = new System.Drawing.Size(180, 20);
            this.cbExportNonLiving.TabIndex = 18;
            this.cbExportNonLiving.Text = "Nicht Wohnräume ausgeben";
            this.cbExportNonLiving.Values.Text = "Nicht Wohnräume ausgeben";
            this.cbExportNonLiving.CheckedChanged += new System.EventHandler(this.cbExportNonLiving_CheckedChanged);
            // 
            // cbGroupNonLivingByType
            // 
            this.cbGroupNonLivingByType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbGroupNonLivingByType.Checked = true;
            this.cbGroupNonLivingByType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGroupNonLivingByType.Enabled = false;
            this.cbGroupNonLivingByType.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbGroupNonLivingByType.Location = new System.Drawing.Point(199, 191);
            this.cbGroupNonLivingByType.Name = "cbGroupNonLivingByType";
            this.cbGroupNonLivingByType.Size = new System.Drawing.Size(136, 20);
            this.cbGroupNonLivingByType.TabIndex = 19;
            this.cbGroupNonLivingByType.Text = "nach Typ gruppieren";
            this.cbGroupNonLivingByType.Values.Text = "nach Typ gruppieren";
            // 
            // WoFlVReportMainForm
            // 
            this.AcceptButton = this.btStartExport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(539, 328);
            this.Controls.Add(this.kryptonPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(555, 366);
            this.Name = "WoFlVReportMainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WoFlV Excel Export";
            this.Shown += new System.EventHandler(this.WoFlVReportMainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTemplate)).EndInit();
            this.gbBuilding.Panel.ResumeLayout(false);
            this.gbBuilding.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBuilding)).EndInit();
            this.gbBuilding.ResumeLayout(false);
            this.gbBuildingOwner.Panel.ResumeLayout(false);
            this.gbBuildingOwner.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBuildingOwner)).EndInit();
            this.gbBuildingOwner.ResumeLayout(false);
            this.ssWoFlV.ResumeLayout(false);
            this.ssWoFlV.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btStartExport;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private System.Windows.Forms.StatusStrip ssWoFlV;
        private System.Windows.Forms.ToolStripStatusLabel lStatus;
        private System.Windows.Forms.ToolStripProgressBar pbExport;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox gbBuildingOwner;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbOwnerName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lOwnerName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbOwnerAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lOwnerAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox gbBuilding;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbBuildingAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lBuildingAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbBuidlingCity;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lBuildingCity;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbOpenExportFile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lFloors;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSelectNoFloors;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSelectAllFloors;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lTemplate;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbTemplate;
        private System.Windows.Forms.ListView clbFloors;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbGroupNonLivingByType;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbExportNonLiving;



    }
}
