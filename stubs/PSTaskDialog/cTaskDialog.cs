// Stand-in for the PSTaskDialog library (not served by any registry): only the members that
// BrileVan.TaskDialogClass calls. ShowCommandBox shows a plain WinForms box with the texts, one button
// per entry of the '|'-separated button list and, when a verification text is given, its check box;
// it returns the index of the chosen button (-1 when the box is closed otherwise).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSTaskDialog
{
    public enum eSysIcons
    {
        Information,
        Question,
        Warning,
        Error
    }

    public static class cTaskDialog
    {
        public static bool ForceEmulationMode { get; set; }
        public static int EmulatedFormWidth { get; set; } = 450;
        public static bool VerificationChecked { get; private set; }

        public static int ShowCommandBox(string Title, string MainInstruction, string Content, string CommandButtons, bool ShowCancelButton)
        {
            return ShowCommandBox(null, Title, MainInstruction, Content, null, null, null, CommandButtons, ShowCancelButton,
                eSysIcons.Information, eSysIcons.Information);
        }

        public static int ShowCommandBox(IWin32Window Owner, string Title, string MainInstruction, string Content, string ExpandedInfo,
            string Footer, string VerificationText, string CommandButtons, bool ShowCancelButton, eSysIcons MainIcon, eSysIcons FooterIcon)
        {
            int chosen = -1;
            using (Form form = new Form { Text = Title, Width = EmulatedFormWidth, FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterScreen })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(10), WrapContents = false };
                panel.Controls.Add(new Label { Text = MainInstruction, AutoSize = true, MaximumSize = new Size(EmulatedFormWidth - 40, 0),
                    Font = new Font(form.Font.FontFamily, form.Font.Size + 2, FontStyle.Bold) });
                panel.Controls.Add(new Label { Text = Content, AutoSize = true, MaximumSize = new Size(EmulatedFormWidth - 40, 0) });
                string[] buttons = (CommandButtons ?? "").Split('|');
                for (int i = 0; i < buttons.Length; i++)
                {
                    int index = i;
                    Button b = new Button { Text = buttons[i], Width = EmulatedFormWidth - 40, Height = 30, TextAlign = ContentAlignment.MiddleLeft };
                    b.Click += (s, e) => { chosen = index; form.DialogResult = DialogResult.OK; };
                    panel.Controls.Add(b);
                }
                CheckBox verification = new CheckBox { Text = VerificationText, AutoSize = true, Visible = !string.IsNullOrEmpty(VerificationText) };
                panel.Controls.Add(verification);
                if (ShowCancelButton)
                {
                    Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                    panel.Controls.Add(cancel);
                    form.CancelButton = cancel;
                }
                form.Controls.Add(panel);
                form.ClientSize = panel.GetPreferredSize(Size.Empty);   // every button and the check box show
                form.ShowDialog(Owner);
                VerificationChecked = verification.Checked;
            }
            return chosen;
        }
    }
}
