namespace BimAddon {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	partial class BrowseForm {
		/// Required designer variable.
		private IContainer components = null;
		
		/// Clean up any resources being used.
		
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);

			Program.ExitApplication(0);
		}
		
		#region Windows Form Designer generated code
		
		/// Required method for Designer support - do not modify the contents of this method with the code editor.

		private void InitializeComponent() {
            this.WebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // WebBrowser
            // 
            this.WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser.Location = new System.Drawing.Point(0, 0);
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Size = new System.Drawing.Size(1008, 729);
            this.WebBrowser.TabIndex = 0;
            // 
            // BrowseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.WebBrowser);
            this.Name = "BrowseForm";
            this.Text = "BIMobject";
            this.Load += new System.EventHandler(this.browse_Load);
            this.ResumeLayout(false);

		}
		
		#endregion
		
		public WebBrowser WebBrowser;
	}
}
