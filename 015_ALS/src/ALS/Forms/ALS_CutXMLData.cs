/*
 * Shows a small progress window that, on Load, fills a SendFilesData record with the render
 * object's progress window and bar, starts TheaRender.ThreadFunction on a new worker thread and
 * waits until that thread has left the Unstarted state. The Cancel button then sets StopRequested
 * on that same record, joins the worker and closes the form. UserCancelException is a plain
 * serializable exception with the usual constructors.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using BrileVan;
using ALS.Render;
using static ALS.IO.Progress;

namespace ALS.Forms
{
	public class ProgressForm:Form
	{
		#region Private variables
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ProgressBar pBarUpload;
		private System.Windows.Forms.Button btnProgressCancel;
		private ALS.Render.TheaRender _tr;
		private SendFilesData _progressData;
		#endregion
		#region Overloaded methods
		protected override void Dispose(bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Generated methods
		private void InitializeComponent()
		{
            this.pBarUpload = new System.Windows.Forms.ProgressBar();
            this.btnProgressCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pBarUpload
            // 
            this.pBarUpload.Location = new System.Drawing.Point(12, 12);
            this.pBarUpload.Name = "pBarUpload";
            this.pBarUpload.Size = new System.Drawing.Size(425, 23);
            this.pBarUpload.TabIndex = 0;
            this.pBarUpload.UseWaitCursor = true;
            // 
            // btnProgressCancel
            // 
            this.btnProgressCancel.Location = new System.Drawing.Point(362, 41);
            this.btnProgressCancel.Name = "btnProgressCancel";
            this.btnProgressCancel.Size = new System.Drawing.Size(75, 23);
            this.btnProgressCancel.TabIndex = 1;
            this.btnProgressCancel.Text = "Cancel";
            this.btnProgressCancel.UseVisualStyleBackColor = true;
            this.btnProgressCancel.UseWaitCursor = true;
            this.btnProgressCancel.Click += new System.EventHandler(this.btnProgressCancel_Click);
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 67);
            this.Controls.Add(this.btnProgressCancel);
            this.Controls.Add(this.pBarUpload);
            this.Name = "ProgressForm";
            this.Text = "ProgressForm";
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.ProgressForm_Load);
            this.ResumeLayout(false);

		}
		#endregion
		#region Constructors
		public ProgressForm(ALS.Render.TheaRender tr)
		{
			//////////////////////////////////////////////////////////////////////////////////////////////////////
			// Required method for Windows Form Designer support
			//////////////////////////////////////////////////////////////////////////////////////////////////////
			InitializeComponent();
			_tr = tr;
		}
		/// <summary>
		/// Leaves _tr null; Load dereferences _tr at every step, so only the TheaRender constructor
		/// suits a form that is actually shown.
		/// </summary>
		public ProgressForm()
		{
			//////////////////////////////////////////////////////////////////////////////////////////////////////
			// Required method for Windows Form Designer support
			//////////////////////////////////////////////////////////////////////////////////////////////////////
			InitializeComponent();
		}
		#endregion
		#region Operations
		public ProgressBar ProgressBar
		{
			get
			{
				return pBarUpload;
			}
		}
		#endregion

        private void btnProgressCancel_Click(object sender, EventArgs e)
        {
            // Acts only once Load has started a worker; Join blocks the UI thread until
            // ThreadFunction returns, so the form closes only after the worker has finished.
            if (_tr != null && _tr._workerThread != null)
            {
                _progressData.StopRequested = true;
                _tr._workerThread.Join();
                this.Close();
            }
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            this.Text = JaldaraXP.GetDlgString(7052);
            btnProgressCancel.Text = JaldaraXP.GetMsgString(124);

            // Put request parameters into worker thread data
            _progressData = new SendFilesData();
            // The bar and window handed to the worker belong to _tr._progressWindow, which need
            // not be this form.
            _progressData.ProgressBar = _tr._progressWindow.ProgressBar;
            _progressData.Window = _tr._progressWindow;
            // Copied before the thread starts so the worker reads the current project folder.
            _tr._commandRender.ProjectFolder = _tr.RenderProjectFolder;
            // Prepare and start worker thread
            _tr._progressWindow.Text = JaldaraXP.GetDlgString(7053);
            // The lambda captures this _progressData instance, the same object whose StopRequested
            // the Cancel handler later sets.
            _tr._workerThread = new System.Threading.Thread(
                () => ALS.Render.TheaRender.ThreadFunction(_tr, _progressData));
            _tr._workerThread.Name = "Worker-Thread";
            _tr._workerThread.Start();
            // Wait a little bit for the worker thread to start to avoid a closing
            // of the unstarted thread if the user clicks Cancel
            while ((_tr._workerThread.ThreadState & System.Threading.ThreadState.Unstarted) != 0)
            { Thread.Sleep(10); }
        }

        public void SetText(string text)
        {
            this.Text = text;
        }
	}
}

namespace ALS.system
{
	[global::System.Serializable()]
	public class UserCancelException : Exception
	{
		public UserCancelException() { }
		public UserCancelException(string message) : base(message) { }
		public UserCancelException(string message, Exception inner) : base(message, inner) { }
		protected UserCancelException(
		  System.Runtime.Serialization.SerializationInfo info,
		  System.Runtime.Serialization.StreamingContext context) { }
	}
	
}
