namespace Selnozo
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.ComboBox BuildingCB;
        private System.Windows.Forms.CheckBox allBuildingCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox makePicturesCheckBox;
        private System.Windows.Forms.ComboBox levelComboBox;
        private System.Windows.Forms.CheckBox allLevelCheckBox;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox showExcelCheckBox;
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button changePathButton;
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
            this.buttonOK = new System.Windows.Forms.Button();
            this.BuildingCB = new System.Windows.Forms.ComboBox();
            this.allBuildingCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.makePicturesCheckBox = new System.Windows.Forms.CheckBox();
            this.levelComboBox = new System.Windows.Forms.ComboBox();
            this.allLevelCheckBox = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.showExcelCheckBox = new System.Windows.Forms.CheckBox();
            this.pathLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.changePathButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(327, 211);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // BuildingCB
            // 
            this.BuildingCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BuildingCB.FormattingEnabled = true;
            this.BuildingCB.Location = new System.Drawing.Point(185, 19);
            this.BuildingCB.Name = "BuildingCB";
            this.BuildingCB.Size = new System.Drawing.Size(162, 21);
            this.BuildingCB.TabIndex = 2;
            this.BuildingCB.SelectedIndexChanged += new System.EventHandler(this.BuildingCB_TextChanged);
            // 
            // allBuildingCheckBox
            // 
            this.allBuildingCheckBox.AutoSize = true;
            this.allBuildingCheckBox.Location = new System.Drawing.Point(20, 23);
            this.allBuildingCheckBox.Name = "allBuildingCheckBox";
            this.allBuildingCheckBox.Size = new System.Drawing.Size(96, 17);
            this.allBuildingCheckBox.TabIndex = 3;
            this.allBuildingCheckBox.Text = "Alle Gebäude?";
            this.allBuildingCheckBox.UseVisualStyleBackColor = true;
            this.allBuildingCheckBox.CheckedChanged += new System.EventHandler(this.allBuildingCheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.makePicturesCheckBox);
            this.groupBox1.Controls.Add(this.levelComboBox);
            this.groupBox1.Controls.Add(this.allLevelCheckBox);
            this.groupBox1.Controls.Add(this.BuildingCB);
            this.groupBox1.Controls.Add(this.allBuildingCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 138);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auswahl-Optionen";
            // 
            // makePicturesCheckBox
            // 
            this.makePicturesCheckBox.AutoSize = true;
            this.makePicturesCheckBox.Location = new System.Drawing.Point(20, 90);
            this.makePicturesCheckBox.Name = "makePicturesCheckBox";
            this.makePicturesCheckBox.Size = new System.Drawing.Size(105, 17);
            this.makePicturesCheckBox.TabIndex = 6;
            this.makePicturesCheckBox.Text = "Bilder generieren";
            this.makePicturesCheckBox.UseVisualStyleBackColor = true;
            // 
            // levelComboBox
            // 
            this.levelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.levelComboBox.FormattingEnabled = true;
            this.levelComboBox.Location = new System.Drawing.Point(185, 56);
            this.levelComboBox.Name = "levelComboBox";
            this.levelComboBox.Size = new System.Drawing.Size(162, 21);
            this.levelComboBox.TabIndex = 5;
            this.levelComboBox.TextChanged += new System.EventHandler(this.levelComboBox_TextChanged);
            // 
            // allLevelCheckBox
            // 
            this.allLevelCheckBox.AutoSize = true;
            this.allLevelCheckBox.Location = new System.Drawing.Point(20, 56);
            this.allLevelCheckBox.Name = "allLevelCheckBox";
            this.allLevelCheckBox.Size = new System.Drawing.Size(93, 17);
            this.allLevelCheckBox.TabIndex = 4;
            this.allLevelCheckBox.Text = "Alle Geshosse";
            this.allLevelCheckBox.UseVisualStyleBackColor = true;
            this.allLevelCheckBox.CheckedChanged += new System.EventHandler(this.allLevelCheckBox_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(12, 213);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // showExcelCheckBox
            // 
            this.showExcelCheckBox.AutoSize = true;
            this.showExcelCheckBox.Location = new System.Drawing.Point(147, 217);
            this.showExcelCheckBox.Name = "showExcelCheckBox";
            this.showExcelCheckBox.Size = new System.Drawing.Size(112, 17);
            this.showExcelCheckBox.TabIndex = 6;
            this.showExcelCheckBox.Text = "Liste nur anzeigen";
            this.showExcelCheckBox.UseVisualStyleBackColor = true;
            // 
            // pathLabel
            // 
            this.pathLabel.AutoSize = true;
            this.pathLabel.Location = new System.Drawing.Point(6, 16);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Size = new System.Drawing.Size(54, 13);
            this.pathLabel.TabIndex = 7;
            this.pathLabel.Text = "pathLabel";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.changePathButton);
            this.groupBox2.Controls.Add(this.pathLabel);
            this.groupBox2.Location = new System.Drawing.Point(13, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(394, 39);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Arbeitspfad";
            // 
            // changePathButton
            // 
            this.changePathButton.Location = new System.Drawing.Point(300, 10);
            this.changePathButton.Name = "changePathButton";
            this.changePathButton.Size = new System.Drawing.Size(75, 23);
            this.changePathButton.TabIndex = 8;
            this.changePathButton.Text = "Ändern";
            this.changePathButton.UseVisualStyleBackColor = true;
            this.changePathButton.Click += new System.EventHandler(this.changePathButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 263);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.showExcelCheckBox);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "ALLBudget Export";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
