using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALS.Updater
{
    partial class FirstStartDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private Button _btnArchitecture;
        private Button _btnInterior;
        private string _strcommonappdatadir;
        private string _strtitle;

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
            this._btnArchitecture = new System.Windows.Forms.Button();
            this._btnInterior = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _btnArchitecture
            // 
            this._btnArchitecture.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnArchitecture.Location = new System.Drawing.Point(-1, 2);
            this._btnArchitecture.Name = "_btnArchitecture";
            this._btnArchitecture.Size = new System.Drawing.Size(499, 127);
            this._btnArchitecture.TabIndex = 0;
            this._btnArchitecture.UseVisualStyleBackColor = true;
            this._btnArchitecture.Click += new System.EventHandler(this._btnArchitecture_Click);
            // 
            // _btnInterior
            // 
            this._btnInterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnInterior.Location = new System.Drawing.Point(-1, 131);
            this._btnInterior.Name = "_btnInterior";
            this._btnInterior.Size = new System.Drawing.Size(499, 127);
            this._btnInterior.TabIndex = 1;
            this._btnInterior.UseVisualStyleBackColor = true;
            this._btnInterior.Click += new System.EventHandler(this._btnInterior_Click);
            // 
            // FirstStartDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 263);
            this.ControlBox = false;
            this.Controls.Add(this._btnInterior);
            this.Controls.Add(this._btnArchitecture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstStartDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FirstStartDialog";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FirstStartDialog_Load);
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}
