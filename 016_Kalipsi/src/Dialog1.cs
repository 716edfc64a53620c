/*
 * Defines an empty form of 284 by 262 pixels. Its constructor only runs InitializeComponent, and
 * its Load handler does nothing.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Kalipsi
{
    public class Dialog1 : Form
    {
        private IContainer components;

        public Dialog1()
        {
            InitializeComponent();
        }

        private void Dialog1_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 262);
            Name = "Dialog1";
            Text = "Dialog1";
            Load += new EventHandler(Dialog1_Load);
            ResumeLayout(false);
        }
    }
}
