/*
 * A modal progress dialog that downloads the pending patches of an UpdateCheck one at a time and
 * then installs them. Loading the form calls StartDownload, which finds the next patch to fetch.
 * DownloadPatch starts that download with this form's progress and completion handlers.
 * DownloadCompleted then either moves _workingIndex on and calls StartDownload again, or, at the
 * end of the list, calls InstallPatches. InstallPatches runs at most once, guarded by
 * InstallPatchesStartet, and closes the form with a DialogResult that the caller reads. A close is
 * only let through once CancelClick is set; otherwise the window is minimized to its tray icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AutoUpdateWrapper
{
	public class DownLoadDlg : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.ProgressBar pbSingle;
		private System.Windows.Forms.ProgressBar pbOverall;
		private System.Windows.Forms.Label lProgressSingle;
		private System.Windows.Forms.Label lProgressNameSingle;
		private System.Windows.Forms.Button btGoBackground;
		private System.Windows.Forms.NotifyIcon niUpdater;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownLoadDlg));
			this.btCancel = new System.Windows.Forms.Button();
			this.pbSingle = new System.Windows.Forms.ProgressBar();
			this.pbOverall = new System.Windows.Forms.ProgressBar();
			this.lProgressSingle = new System.Windows.Forms.Label();
			this.lProgressNameSingle = new System.Windows.Forms.Label();
			this.btGoBackground = new System.Windows.Forms.Button();
			this.niUpdater = new System.Windows.Forms.NotifyIcon(this.components);
			this.SuspendLayout();
			// 
			// btCancel
			// 
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(15, 162);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(127, 41);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "Abbrechen";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// pbSingle
			// 
			this.pbSingle.Location = new System.Drawing.Point(12, 33);
			this.pbSingle.Name = "pbSingle";
			this.pbSingle.Size = new System.Drawing.Size(317, 23);
			this.pbSingle.TabIndex = 7;
			// 
			// pbOverall
			// 
			this.pbOverall.Location = new System.Drawing.Point(12, 113);
			this.pbOverall.Name = "pbOverall";
			this.pbOverall.Size = new System.Drawing.Size(317, 23);
			this.pbOverall.TabIndex = 8;
			this.pbOverall.Visible = false;
			// 
			// lProgressSingle
			// 
			this.lProgressSingle.Location = new System.Drawing.Point(12, 61);
			this.lProgressSingle.Name = "lProgressSingle";
			this.lProgressSingle.Size = new System.Drawing.Size(317, 20);
			this.lProgressSingle.TabIndex = 9;
			// 
			// lProgressNameSingle
			// 
			this.lProgressNameSingle.Location = new System.Drawing.Point(12, 10);
			this.lProgressNameSingle.Name = "lProgressNameSingle";
			this.lProgressNameSingle.Size = new System.Drawing.Size(317, 20);
			this.lProgressNameSingle.TabIndex = 10;
			// 
			// btGoBackground
			// 
			this.btGoBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btGoBackground.Location = new System.Drawing.Point(202, 162);
			this.btGoBackground.Name = "btGoBackground";
			this.btGoBackground.Size = new System.Drawing.Size(127, 41);
			this.btGoBackground.TabIndex = 11;
			this.btGoBackground.Text = "Minimieren && JaldaRa.XP starten";
			this.btGoBackground.UseVisualStyleBackColor = true;
			this.btGoBackground.Click += new System.EventHandler(this.btGoBackground_Click);
			// 
			// niUpdater
			// 
			this.niUpdater.Icon = ((System.Drawing.Icon)(resources.GetObject("niUpdater.Icon")));
			this.niUpdater.Text = "JaldaRa.XP Update";
			this.niUpdater.Visible = true;
			this.niUpdater.BalloonTipClosed += new System.EventHandler(this.niUpdater_BalloonTipClosed);
			this.niUpdater.BalloonTipShown += new System.EventHandler(this.niUpdater_BalloonTipShown);
			this.niUpdater.Click += new System.EventHandler(this.niUpdater_Click);
			this.niUpdater.MouseMove += new System.Windows.Forms.MouseEventHandler(this.niUpdater_MouseMove);
			// 
			// DownLoadDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(339, 215);
			this.Controls.Add(this.btGoBackground);
			this.Controls.Add(this.lProgressNameSingle);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.lProgressSingle);
			this.Controls.Add(this.pbSingle);
			this.Controls.Add(this.pbOverall);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(355, 253);
			this.MinimumSize = new System.Drawing.Size(355, 253);
			this.Name = "DownLoadDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Download & Installation";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownLoadDlg_FormClosing);
			this.Load += new System.EventHandler(DownLoadDlg_Load);
			this.ResumeLayout(false);
		}


		/// <summary>
		/// The same list object as the UpdateCheck's AvailablePatches, so StartUpdates saves
		/// whatever state these patches hold after the dialog closes.
		/// </summary>
		private List<Patch> _patches;
		private UpdateCheck _update;
		/// <summary>
		/// Index into _patches of the current download; StartDownload moves it forward and
		/// btCancel_Click uses it to pick the download to cancel.
		/// </summary>
		private int _workingIndex;
		/// <summary>
		/// Created anew for each download; its elapsed time drives the speed and time figures in
		/// DownloadProgressChanged.
		/// </summary>
		private Stopwatch _downloadTimer;
		/// <summary>
		/// Must be set before every intended close, because DownLoadDlg_FormClosing otherwise turns
		/// the close into minimizing.
		/// </summary>
		private bool CancelClick = false;
		private bool InstallPatchesStartet = false;
		/// <summary>
		/// Tracks whether the tray balloon is visible, so mouse moves over the icon don't reopen
		/// it.
		/// </summary>
		private bool BallonShown = false;

		public DownLoadDlg(UpdateCheck update, bool showWindow)
		{
			InitializeComponent();

			_update = update;
			_patches = _update.AvailablePatches;

			_workingIndex = 0;

			// When showWindow is false, the designer's Minimized state stays, so the download runs
			// with only the tray icon visible.
			if (showWindow)
			{
				this.WindowState = FormWindowState.Normal;
			}
		}

		public void DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
		{
			pbSingle.Value = e.ProgressPercentage;

			double BPS = 0;
			string BPS_String = "";
			// Skipped at zero elapsed time to avoid dividing by zero on the first callback.
			if (_downloadTimer.Elapsed.TotalSeconds > 0)
			{
				BPS = e.BytesReceived / _downloadTimer.Elapsed.TotalSeconds;
			}

			BPS_String = string.Format("{0:F2} B/s", BPS);
			// Example: 3,145,728 bytes after 2 s gives 1,572,864 B/s, divided twice by 1024 to
			// show "1.50 MB/s".
			if (BPS > 1024)
			{
				BPS = BPS / 1024;
				BPS_String = string.Format("{0:F2} KB/s", BPS);
			}
			if (BPS > 1024)
			{
				BPS = BPS / 1024;
				BPS_String = string.Format("{0:F2} MB/s", BPS);
			}

			// The byte counts are integers, so the MB figures are whole numbers before formatting.
			lProgressSingle.Text = string.Format("{0:F2} / {1:F2} MB @ ", e.BytesReceived / 1024 / 1024, e.TotalBytesToReceive / 1024 / 1024) + BPS_String;

			double Seconds = 0;
			if (e.BytesReceived > 0)
			{
				// Total bytes times elapsed seconds over bytes received; for example 8,000,000
				// total, 2,000,000 received after 4 s gives 16. Values over 100 are shown in
				// minutes.
				Seconds = e.TotalBytesToReceive * _downloadTimer.Elapsed.TotalSeconds / e.BytesReceived;
			}
			string Seconds_String = string.Format(" - {0:F0} Sekunden verbleibend", Seconds);
			if (Seconds > 100)
			{
				Seconds = Seconds / 60;
				Seconds_String = string.Format(" - {0:F0} Minuten verbleibend", Seconds);
			}

			lProgressSingle.Text += Seconds_String;

			// Copied into the balloon text so hovering over the tray icon shows the same progress.
			niUpdater.BalloonTipText = lProgressNameSingle.Text + "\n" + lProgressSingle.Text;
		}

		/// <summary>
		/// A completion that was not cancelled advances to the next patch. A cancelled one, also
		/// reported when DownloadNow returns false, leads to installation only when _workingIndex
		/// is at or past the last patch.
		/// </summary>
		public void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// Null until DownloadPatch has started a first download.
			if (_downloadTimer != null)
			{
				_downloadTimer.Stop();
			}
			lProgressNameSingle.Text = "";
			lProgressSingle.Text = "";

			if (!e.Cancelled)
			{
				_workingIndex++;
				StartDownload();
				return;
			}

			// Example: with 3 patches this holds once _workingIndex is 2.
			if (_workingIndex >= (_patches.Count - 1))
			{
				niUpdater.BalloonTipText = "Download abgeschlossen.\nInstallation wird gestartet.";
				niUpdater.ShowBalloonTip(2000);
				this.WindowState = FormWindowState.Normal;

				if (!InstallPatchesStartet)
				{
					InstallPatches();
				}
			}
		}

		/// <summary>
		/// Scans from _workingIndex for the first patch flagged InstallOnStart that is neither
		/// downloaded nor skipped, and starts it. Each step writes i back, so _workingIndex ends on
		/// the last patch when nothing is left to fetch, and control goes straight to
		/// InstallPatches.
		/// </summary>
		public void StartDownload()
		{
			niUpdater.Text = "JaldaRa.XP Update - Download läuft";

			for (int i = _workingIndex; i < _patches.Count; i++)
			{
				_workingIndex = i;
				if (_patches[i].InstallOnStart && !_patches[i].IsDownloaded && !_patches[i].UserSkip)
				{
					DownloadPatch();
					return;
				}
			}
			
			if (!InstallPatchesStartet)
			{
				InstallPatches();
			}
		}

		private void DownloadPatch()
		{
			Patch patch = _patches[_workingIndex];

			lProgressNameSingle.Text = "Download: " + patch.Description;

			if (!patch.IsDownloaded)
			{
				_update.SendTraceMsg("Starting Download for " + patch.Description);
				_downloadTimer = new Stopwatch();
				_downloadTimer.Start();
				if (!patch.DownloadNow(new System.Net.DownloadProgressChangedEventHandler(this.DownloadProgressChanged), new System.ComponentModel.AsyncCompletedEventHandler(this.DownloadCompleted)))
				{
					DownloadCompleted(null, new AsyncCompletedEventArgs(null, true, null));
				}
			}
			else
			{
				// An already downloaded patch is passed on as a successful completion, which
				// advances to the next patch.
				DownloadCompleted(null, new AsyncCompletedEventArgs(null, false, null));
			}			
		}

		/// <summary>
		/// Acts on the first eligible patch whose mode is AutoUpdateSetup or Setup, then closes;
		/// patches of other modes are installed by the second loop only if no such patch was found.
		/// </summary>
		private void InstallPatches()
		{
			// Disabled so the program can no longer be launched from this dialog once installation
			// begins.
			btGoBackground.Enabled = false;
			InstallPatchesStartet = true;

			foreach (Patch patch in _patches)
			{
				if (patch.InstallOnStart && patch.IsDownloaded && !patch.UserSkip)
				{
					_update.SendTraceMsg("Starting Installation for " + patch.Description);
					if (patch.InstallMode == Patch.PatchType.AutoUpdateSetup)
					{
						string Message = "";
						patch.InstallNow(out Message);
						_update.SendTraceMsg("Result of Installation of " + patch.Description + ": " + Message);
						this.CancelClick = true;
						this.Close();
						return;
					}
					else if (patch.InstallMode == Patch.PatchType.Setup)
					{
						// Yes is overwritten with No or Abort before the form closes;
						// ShowInTaskbar makes the waiting window reachable from the taskbar.
						DialogResult = DialogResult.Yes;
						ShowInTaskbar = true;

						bool CreatedNew;
						// If another process already owns this mutex name, the user is asked to
						// quit it first; choosing Cancel skips the install for now.
						Mutex m = new Mutex(true, "JaldaRa_Singe_Instance_5_00", out CreatedNew);
						if (!CreatedNew)
						{
							niUpdater.BalloonTipText = "Der JaldaRa.XP AutoUpdater erfordert Ihre Aufmerksamkeit!";
							niUpdater.ShowBalloonTip(2000);

							if (MessageBox.Show(patch.Description + "\nFür dieses Update muß JaldaRa.XP beendet werden!\n\nBitte beenden Sie JaldaRa.XP und klicken auf OK.\nWenn Sie abbrechen, wird die Installation beim nächsten Start von JaldaRa.XP automatisch durchgeführt.", "JaldaRa.XP Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
							{
								string Message = "";
								patch.InstallNow(out Message);
								_update.SendTraceMsg("Result of Installation of " + patch.Description + ": " + Message);
							}
						}
						else
						{
							string Message = "";
							bool BinInstall = patch.InstallNow(out Message);
							_update.SendTraceMsg("Result of Installation of " + patch.Description + ": " + Message);
							// A false result with a message offers a Yes/No choice, where No
							// resets the patch's install attempts; either way the dialog ends with
							// Abort after cancelling the current download.
							if (!String.IsNullOrEmpty(Message) && !BinInstall)
							{
								DialogResult Ret = MessageBox.Show(Message, patch.Description, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
								if (Ret == DialogResult.No)
								{
									patch.ResetInstallAttempts();
								}
								DialogResult = DialogResult.Abort;
								btCancel_Click(null, null);
								this.Close();
								return;
							}
						}

						this.CancelClick = true;
						// Main and SelectUpdates skip StartJaldaRa when StartUpdates returns No.
						this.DialogResult = DialogResult.No;
						this.Close();
						
						return;
					}
				}
			}

			foreach (Patch patch in _patches)
			{
				if (patch.InstallOnStart && patch.IsDownloaded && patch.InstallMode != Patch.PatchType.Setup && !patch.IsInstalled)
				{
					_update.SendTraceMsg("Starting Installation for " + patch.Description);
					string Message = "";
					patch.InstallNow(out Message);
					_update.SendTraceMsg("Result of Installation of " + patch.Description + ": " + Message);
				}
			}
			this.CancelClick = true;

			this.Close();
		}

		/// <summary>
		/// The button's DialogResult of Cancel closes the modal dialog after this handler; setting
		/// CancelClick first lets that close pass DownLoadDlg_FormClosing. The bounds check covers
		/// an index left at Count after the last patch.
		/// </summary>
		private void btCancel_Click(object sender, EventArgs e)
		{
			CancelClick = true;
			if (_workingIndex < _patches.Count && _patches[_workingIndex] != null)
			{
				_patches[_workingIndex].CancelDownload();
			}
		}

		/// <summary>
		/// Minimizes to the tray and launches the program while downloads continue; disabling the
		/// button means it launches only once.
		/// </summary>
		private void btGoBackground_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
			btGoBackground.Enabled = false;
			niUpdater.Visible = true;
			_update.StartJaldaRa();
		}

		private void DownLoadDlg_Load(object sender, EventArgs e)
		{
			StartDownload();
		}

		private void niUpdater_Click(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Minimized)
				WindowState = FormWindowState.Normal;
			else
				WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Any close that has not set CancelClick, including the window's close box, becomes a
		/// minimize; an allowed close hides the tray icon so it does not linger.
		/// </summary>
		private void DownLoadDlg_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!CancelClick)
			{
				e.Cancel = true;
				this.WindowState = FormWindowState.Minimized;
			}
			else
				niUpdater.Visible = false;
		}

		private void niUpdater_MouseMove(object sender, MouseEventArgs e)
		{
			if (!BallonShown)
			{
				niUpdater.ShowBalloonTip(1000);
			}
		}

		private void niUpdater_BalloonTipClosed(object sender, EventArgs e)
		{
			BallonShown = false;
		}

		private void niUpdater_BalloonTipShown(object sender, EventArgs e)
		{
			BallonShown = true;
		}
	}
}
