/*
 * A Windows Forms dialog that shows whether automatic update checks are allowed for one project,
 * and how many days apart they run. The constructor swaps the designer texts for resource strings
 * and roots the registry helper at the project's key under Updater. On Load, the helper is briefly
 * re-rooted at Updater to read the project's allowed flag, then set back to the project key to
 * read the schedule. Cancel closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ALS.IO;

namespace ALS.Forms
{
    public class AutoUpdateSettings : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lblAutoUpdateSettings;
        private Button btnAutoUpdateOK;
        private Button btnAutoUpdateCancel;
        private RadioButton radioAutoUpdateYes;
        private RadioButton radioAutoUpdateNo;
        private TextBox txbAutoUpdateDays;
        private Label lblAutoUpdateDays;
        private ALS.IO.Registry _Registry = new Registry();
        private string _projectID = "";

        public AutoUpdateSettings(string projectID)
        {
            InitializeComponent();

            lblAutoUpdateDays.Text = ALS.Resources.UserMessages.SETTINGS_DAYS_STRING;
            lblAutoUpdateSettings.Text = ALS.Resources.UserMessages.SETTINGS_INFO_STRING;
            radioAutoUpdateNo.Text = ALS.Resources.UserMessages.SETTINGS_NO_STRING;
            radioAutoUpdateYes.Text = ALS.Resources.UserMessages.SETTINGS_YES_STRING;
            // This "1" stays in the box when updates are not allowed or no schedule value is read.
            txbAutoUpdateDays.Text = "1";
            btnAutoUpdateCancel.Text = ALS.Resources.UserMessages.SETTINGS_CANCEL_STRING;
            btnAutoUpdateOK.Text = ALS.Resources.UserMessages.SETTINGS_OK_STRING;

            _projectID = projectID;
            _Registry.SetRoot(@"Updater\" + projectID);
        }

        private void btnAutoUpdateOK_Click(object sender, EventArgs e)
        {
        
        }

        private void btnAutoUpdateCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AutoUpdateSettings_Load(object sender, EventArgs e)
        {
            // The allowed flag is read from the Updater root, so the root must be put back to the
            // project key before GetValue, or the schedule would be read from the wrong key.
            _Registry.SetRoot(@"Updater");
            bool allow = _Registry.GetALUpdateAllowed(_projectID);
            _Registry.SetRoot(@"Updater\" + _projectID);
            if (allow)
            {
                object obj = _Registry.GetValue("UpdateSchedule", 1);
                if (obj != null)
                {
                    txbAutoUpdateDays.Text = obj.ToString();
                }
                // The designer already checks Yes; checking No in the other branch clears Yes,
                // because radio buttons in one container are mutually exclusive.
                radioAutoUpdateYes.Checked = true;
            }
            else
            {
                radioAutoUpdateNo.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The owned components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoUpdateSettings));
            lblAutoUpdateSettings = new Label();
            btnAutoUpdateOK = new Button();
            btnAutoUpdateCancel = new Button();
            radioAutoUpdateYes = new RadioButton();
            radioAutoUpdateNo = new RadioButton();
            txbAutoUpdateDays = new TextBox();
            lblAutoUpdateDays = new Label();
            SuspendLayout();

            lblAutoUpdateSettings.AutoSize = true;
            lblAutoUpdateSettings.Location = new Point(2, 13);
            lblAutoUpdateSettings.Name = "lblAutoUpdateSettings";
            lblAutoUpdateSettings.Size = new Size(328, 13);
            lblAutoUpdateSettings.TabIndex = 0;
            lblAutoUpdateSettings.Text = "xWould you like JaldaraXp to automatically check for free updates?";

            btnAutoUpdateOK.Location = new Point(105, 105);
            btnAutoUpdateOK.Name = "btnAutoUpdateOK";
            btnAutoUpdateOK.Size = new Size(75, 23);
            btnAutoUpdateOK.TabIndex = 1;
            btnAutoUpdateOK.Text = "xOK";
            btnAutoUpdateOK.UseVisualStyleBackColor = true;
            btnAutoUpdateOK.Click += new EventHandler(btnAutoUpdateOK_Click);

            btnAutoUpdateCancel.Location = new Point(186, 105);
            btnAutoUpdateCancel.Name = "btnAutoUpdateCancel";
            btnAutoUpdateCancel.Size = new Size(75, 23);
            btnAutoUpdateCancel.TabIndex = 2;
            btnAutoUpdateCancel.Text = "xCancel";
            btnAutoUpdateCancel.UseVisualStyleBackColor = true;
            btnAutoUpdateCancel.Click += new EventHandler(btnAutoUpdateCancel_Click);

            radioAutoUpdateYes.AutoSize = true;
            radioAutoUpdateYes.Checked = true;
            radioAutoUpdateYes.Location = new Point(5, 58);
            radioAutoUpdateYes.Name = "radioAutoUpdateYes";
            radioAutoUpdateYes.Size = new Size(148, 17);
            radioAutoUpdateYes.TabIndex = 3;
            radioAutoUpdateYes.TabStop = true;
            radioAutoUpdateYes.Text = "xYes. Please check every";
            radioAutoUpdateYes.UseVisualStyleBackColor = true;

            radioAutoUpdateNo.AutoSize = true;
            radioAutoUpdateNo.Location = new Point(5, 81);
            radioAutoUpdateNo.Name = "radioAutoUpdateNo";
            radioAutoUpdateNo.Size = new Size(44, 17);
            radioAutoUpdateNo.TabIndex = 4;
            radioAutoUpdateNo.Text = "xNo";
            radioAutoUpdateNo.UseVisualStyleBackColor = true;

            txbAutoUpdateDays.Location = new Point(186, 58);
            txbAutoUpdateDays.Name = "txbAutoUpdateDays";
            txbAutoUpdateDays.Size = new Size(33, 20);
            txbAutoUpdateDays.TabIndex = 5;

            lblAutoUpdateDays.AutoSize = true;
            lblAutoUpdateDays.Location = new Point(228, 61);
            lblAutoUpdateDays.Name = "lblAutoUpdateDays";
            lblAutoUpdateDays.Size = new Size(34, 13);
            lblAutoUpdateDays.TabIndex = 6;
            lblAutoUpdateDays.Text = "xdays";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(264, 134);
            Controls.Add(lblAutoUpdateDays);
            Controls.Add(txbAutoUpdateDays);
            Controls.Add(radioAutoUpdateNo);
            Controls.Add(radioAutoUpdateYes);
            Controls.Add(btnAutoUpdateCancel);
            Controls.Add(btnAutoUpdateOK);
            Controls.Add(lblAutoUpdateSettings);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AutoUpdateSettings";
            Text = "AutoUpdate settings";
            Load += new EventHandler(AutoUpdateSettings_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
