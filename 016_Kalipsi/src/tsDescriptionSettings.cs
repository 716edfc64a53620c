/*
 * A modal dialog for editing three name/value pairs and a checkbox. The constructor copies the
 * incoming values into public fields. Load builds every control in code, with captions from the
 * host via JaldaraXP.GetDlgString. OK checks that all three values parse as doubles, copies
 * everything into the public fields and returns DialogResult.OK. The caller reads those fields
 * after ShowDialog.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Kalipsi
{
    public class tsDescriptionSettings : Form
    {
        private Button OKBtn;
        private Button CancelBtn;
        private Label lDescriptionName;
        private Label lDescriptionValue;
        private TextBox edDescrNameLine1;
        private TextBox edDescriptionValueLine1;
        private TextBox edDescrNameLine2;
        private TextBox edDescriptionValueLine2;
        private TextBox edDescrNameLine3;
        private TextBox edDescriptionValueLine3;
        private CheckBox cbReferalDescription;
        private Panel Panel1;
        private Label Label3;

        /// <summary>
        /// Updated only when OK passes validation, so after Cancel they still hold the
        /// constructor's inputs.
        /// </summary>
        public double dialogx;
        public double dialogy;
        public double dialogh;
        public string dialogsx;
        public string dialogsy;
        public string dialogsh;
        public bool cbReferalDescriptionState;

        private IContainer components;

        /// <summary>
        /// The ref parameters are only read; results come back through the public fields.
        /// </summary>
        public tsDescriptionSettings(ref double x, ref double y, ref double h, ref string sx, ref string sy, ref string sh)
        {
            InitializeComponent();

            dialogx = x;
            dialogy = y;
            dialogh = h;
            dialogsx = sx;
            dialogsy = sy;
            dialogsh = sh;
        }


        /// <summary>
        /// Controls are created here rather than in InitializeComponent, so their texts are fetched
        /// from the host at display time; with no host, GetDlgString returns "" and the captions
        /// are blank.
        /// </summary>
        private void tsDescriptionSettings_Load(object sender, EventArgs e)
        {
            // hozzuk létre az összes gombot
            SetBounds(307, 119, 516, 409);

            // SetBounds sizes the outer frame to 516 by 409; this line then makes the client area
            // 516 by 409, enlarging the frame.
            ClientSize = new Size(516, 409);
            Text = JaldaraXP.GetDlgString(8680);

            OKBtn = new Button();
            OKBtn.Text = JaldaraXP.GetDlgString(8681);
            OKBtn.Click += new EventHandler(OKBtn_Click);
            // OK has no DialogResult, so its handler decides whether to close; Cancel's
            // DialogResult closes the modal form without touching the fields.
            OKBtn.SetBounds(334, 379, 75, 25);

            CancelBtn = new Button();
            CancelBtn.Text = JaldaraXP.GetDlgString(8598);
            CancelBtn.SetBounds(422, 378, 75, 25);
            CancelBtn.DialogResult = DialogResult.Cancel;

            //az űrlapra helyezzük őket
            Controls.Add(OKBtn);
            Controls.Add(CancelBtn);

            // hozzuk létre a descr. név labelt
            lDescriptionName = new Label();
            lDescriptionName.SetBounds(16, 16, 35, 13);
            lDescriptionName.Text = JaldaraXP.GetDlgString(8642);
            Controls.Add(lDescriptionName);

            // hozzuk létre a descr. value labelt
            lDescriptionValue = new Label();
            lDescriptionValue.SetBounds(104, 16, 35, 13);
            lDescriptionValue.Text = JaldaraXP.GetDlgString(8643);
            Controls.Add(lDescriptionValue);

            // hozzuk létre a descr. név1
            edDescrNameLine1 = new TextBox();
            edDescrNameLine1.SetBounds(16, 32, 49, 21);
            // TabIndex 0 to 5 alternate name and value by row, so Tab moves name1, value1, name2
            // and on.
            edDescrNameLine1.TabIndex = 0;
            edDescrNameLine1.Text = dialogsx;
            Controls.Add(edDescrNameLine1);

            // hozzuk létre a descr. value1
            edDescriptionValueLine1 = new TextBox();
            // ToString and the TryParse on OK both use the current culture, so 12.5 shows as
            // "12,5" under a comma-decimal culture and parses back to 12.5.
            edDescriptionValueLine1.Text = dialogx.ToString();
            edDescriptionValueLine1.SetBounds(104, 32, 121, 21);
            edDescriptionValueLine1.TabIndex = 1;
            Controls.Add(edDescriptionValueLine1);

            // hozzuk létre a descr. név2
            edDescrNameLine2 = new TextBox();
            edDescrNameLine2.SetBounds(16, 56, 49, 21);
            edDescrNameLine2.TabIndex = 2;
            edDescrNameLine2.Text = dialogsy;
            Controls.Add(edDescrNameLine2);

            // hozzuk létre a descr. value2
            edDescriptionValueLine2 = new TextBox();
            edDescriptionValueLine2.Text = dialogy.ToString();
            edDescriptionValueLine2.SetBounds(104, 56, 121, 21);
            edDescriptionValueLine2.TabIndex = 3;
            Controls.Add(edDescriptionValueLine2);

            // hozzuk létre a descr. név3
            edDescrNameLine3 = new TextBox();
            edDescrNameLine3.SetBounds(16, 80, 49, 21);
            edDescrNameLine3.TabIndex = 4;
            edDescrNameLine3.Text = dialogsh;
            Controls.Add(edDescrNameLine3);

            // hozzuk létre a descr. value3
            edDescriptionValueLine3 = new TextBox();
            edDescriptionValueLine3.Text = dialogh.ToString();
            edDescriptionValueLine3.SetBounds(104, 80, 121, 21);
            edDescriptionValueLine3.TabIndex = 5;
            Controls.Add(edDescriptionValueLine3);


            // hozzuk létre a referal chexboxot
            cbReferalDescription = new CheckBox();
            cbReferalDescription.SetBounds(16, 112, 209, 17);
            cbReferalDescription.Text = JaldaraXP.GetDlgString(8610);
            cbReferalDescription.TabIndex = 6;
            Controls.Add(cbReferalDescription);

            
            // hozzuk létre a panelt
            Panel1 = new Panel();
            Panel1.SetBounds(240, 32, 209, 89);
            Panel1.TabIndex = 7;
            Controls.Add(Panel1);

            // hozzuk létre a panelLabelt
            Label3 = new Label();
            Label3.SetBounds(8, 8, 192, 77);
            Label3.Text = JaldaraXP.GetDlgString(8633);
            Panel1.Controls.Add(Label3);
        }

        /// <summary>
        /// The || chain stops at the first bad box: "abc" in value 2 focuses that box, leaves value
        /// 3 unchecked and keeps the form open. Names are not validated; any text, empty included,
        /// is accepted.
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            double x, y, h;
            if (!TryReadValue(edDescriptionValueLine1, out x) || !TryReadValue(edDescriptionValueLine2, out y) || !TryReadValue(edDescriptionValueLine3, out h))
            {
                return;
            }
            dialogx = x;
            dialogy = y;
            dialogh = h;
            dialogsx = edDescrNameLine1.Text;
            dialogsy = edDescrNameLine2.Text;
            dialogsh = edDescrNameLine3.Text;
            cbReferalDescriptionState = cbReferalDescription.Checked;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// On failure TryParse leaves value at 0, and the box is focused with its text selected for
        /// correction.
        /// </summary>
        private static bool TryReadValue(TextBox box, out double value)
        {
            if (double.TryParse(box.Text, out value))
            {
                return true;
            }
            box.Focus();
            box.SelectAll();
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 284 by 262 size and the placeholder title set here are replaced in Load; hooking
        /// Load here makes the control setup run on first show.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 262);
            Name = "tsDescriptionSettings";
            Text = "tsDescriptionSettings";
            Load += new EventHandler(tsDescriptionSettings_Load);
            ResumeLayout(false);
        }
    }
}
