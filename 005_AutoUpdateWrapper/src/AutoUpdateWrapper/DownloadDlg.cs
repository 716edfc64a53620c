/*
 * Runs the download-then-install sequence for the patch list held by an UpdateCheck, inside a form
 * that starts minimized with a tray icon. Load calls StartDownload, which picks the next patch
 * that is selected, not yet downloaded and not skipped. DownloadPatch hands that patch to
 * Patch.DownloadNow along with this form's progress and completion handlers. DownloadCompleted
 * then advances _workingIndex and calls StartDownload again, so the chain walks the list one patch
 * at a time. When nothing is left to download, InstallPatches runs once, installs and closes the
 * form, and the DialogResult it leaves tells UpdateCheck.StartUpdates whether to launch the main
 * program afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;


namespace AutoUpdateWrapper
{
    public class DownLoadDlg : Form
    {
        /// <summary>
        /// Holds the same list object as UpdateCheck.AvailablePatches, so flags changed on these
        /// patches are what StartUpdates saves afterwards.
        /// </summary>
        private List<Patch> _patches = null;
        private UpdateCheck _update = null;
        /// <summary>
        /// StartDownload leaves it on the patch being downloaded, DownloadCompleted moves it past a
        /// finished one, and btCancel_Click uses it to find the download to cancel.
        /// </summary>
        private int _workingIndex = 0;
        /// <summary>
        /// Replaced for each patch in DownloadPatch, so speed and time figures cover only the
        /// current file.
        /// </summary>
        private Stopwatch _downloadTimer;
        /// <summary>
        /// Must be true before code calls Close; otherwise DownLoadDlg_FormClosing cancels the
        /// close and only minimizes the form.
        /// </summary>
        private bool CancelClick = false;
        /// <summary>
        /// Set on entry to InstallPatches so that neither DownloadCompleted nor StartDownload
        /// starts the install pass a second time.
        /// </summary>
        private bool InstallPatchesStartet = false;

        /// <summary>
        /// The designer leaves the form minimized; showWindow restores it, and StartUpdates asks
        /// for that only when some patch is selected for install.
        /// </summary>
        public DownLoadDlg(UpdateCheck update, bool showWindow)
        {
            InitializeComponent();
            _update = update;
            _patches = _update.AvailablePatches;
            _workingIndex = 0;
            if (showWindow)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Speed is bytes received divided by elapsed seconds, left at 0 during the first second,
        /// then divided by 1024 up to twice: 2,621,440 bytes after 2 s gives 1,310,720 B/s, then
        /// 1280 KB/s, and is shown as 1.25 MB/s. The MB figures use whole-number long division, so
        /// 5,500,000 bytes shows as 5.00.
        /// </summary>
        public void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.pbSingle.Value = e.ProgressPercentage;
            double speedPS = 0;
            string speedString = "";
            if (_downloadTimer.Elapsed.TotalSeconds >= 1)
            {
                speedPS = e.BytesReceived / _downloadTimer.Elapsed.TotalSeconds;

            }
            speedString = string.Format("{0:F2} B/s", speedPS);
            if (speedPS > 1024)
            {
                speedPS /= 1024;
                speedString = string.Format("{0:F2} KB/s", speedPS);
            }
            if (speedPS > 1024)
            {
                speedPS /= 1024;
                speedString = string.Format("{0:F2} MB/s", speedPS);
            }

            this.lProgressSingle.Text = string.Format("{0:F2} / {1:F2} MB @ ", e.BytesReceived / 1024 / 1024, e.TotalBytesToReceive / 1024 / 1024) + speedString;

            double remainSecs = 0;
            // Scales elapsed time by total over received: 10 MB total with 2 MB received after 4 s
            // gives 20. Values above 100 are divided by 60 and shown as minutes, so 180 becomes 3.
            remainSecs = (e.TotalBytesToReceive * _downloadTimer.Elapsed.TotalSeconds / e.BytesReceived);

            string remainString = string.Format(" - {0:F0} Sekunden verbleibend", remainSecs);
            if (remainSecs > 100)
            {
                remainSecs = remainSecs / 60;
                remainString = string.Format(" - {0:F0} Minuten verbleibend", remainSecs);
            }
            this.lProgressSingle.Text += remainString;
            // The balloon text repeats both labels so the minimized form still reports progress
            // from the tray.
            niUpdater.BalloonTipText = lProgressNameSingle.Text + "\n" + lProgressSingle.Text;
        }

        /// <summary>
        /// Raised by the download when a transfer ends, and also called directly by DownloadPatch:
        /// as not cancelled when the patch was already downloaded, and as cancelled when
        /// DownloadNow returns false.
        /// </summary>
        public void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (_downloadTimer != null)
                _downloadTimer.Stop();
            lProgressNameSingle.Text = "";
            lProgressSingle.Text = "";
            // A normal finish steps past the finished patch and continues the chain; StartDownload
            // skips any later patches that need no download.
            if (!e.Cancelled)
            {
                _workingIndex++;
                StartDownload();
                return;
            }
            // Reached only for a cancelled or failed transfer. Installation starts only when the
            // stopped patch sits at or past the last list position; at earlier positions the chain
            // simply stops with the labels cleared.
            if (_workingIndex >= _patches.Count-1)
            {
                niUpdater.BalloonTipText = "Download abgeschlossen.\nInstallation wird gestartet.";
                niUpdater.ShowBalloonTip(2000);
                this.WindowState = FormWindowState.Normal;
                if (!InstallPatchesStartet)
                    InstallPatches();
            }
        }

        /// <summary>
        /// Scans forward from _workingIndex and leaves it on the first patch that needs
        /// downloading. When no such patch exists, installation starts unless it has already
        /// started. A null list returns at once and leaves the form open.
        /// </summary>
        public void StartDownload()
        {
            if (_patches == null)
                return;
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
                InstallPatches();
        }

        /// <summary>
        /// A new Stopwatch is started before DownloadNow so the progress handler never reads the
        /// previous patch's timer.
        /// </summary>
        private void DownloadPatch()
        {
            Patch workingPatch = _patches[_workingIndex];
            this.lProgressNameSingle.Text = "Download: " + workingPatch.Description;
            if (!workingPatch.IsDownloaded)
            {
                this._update.SendTraceMsg("Starting Download for " + workingPatch.Description);
                _downloadTimer = new Stopwatch();
                _downloadTimer.Start();
                if (!workingPatch.DownloadNow(new DownloadProgressChangedEventHandler(this.DownloadProgressChanged), new AsyncCompletedEventHandler(this.DownloadCompleted)))
                {
                    // A false result from DownloadNow is handled like a cancelled transfer, so it
                    // goes through the same end-of-list check.
                    this.DownloadCompleted(null, new AsyncCompletedEventArgs(null, true, null));
                    return;
                }
            }
            else
                this.DownloadCompleted(null, new AsyncCompletedEventArgs(null, false, null));
        }

        /// <summary>
        /// The first pass stops at the first selected, downloaded, unskipped patch whose mode is
        /// AutoUpdateSetup or JaldaRa, installs it and closes the form. The second pass runs only
        /// when the first pass finds no such patch; it installs each selected, downloaded,
        /// not-yet-installed patch whose mode is not JaldaRa.
        /// </summary>
        private void InstallPatches()
        {
            btGoBackground.Enabled = false;
            InstallPatchesStartet = true;
            foreach (Patch workingPatch in _patches)
            {
                if (workingPatch.InstallOnStart && workingPatch.IsDownloaded && !workingPatch.UserSkip)
                {
                    _update.SendTraceMsg("Starting Installation for " + workingPatch.Description);

                    // The form closes here without setting DialogResult, so StartUpdates does not
                    // return No and SelectUpdates goes on to start the main program.
                    if(workingPatch.InstallMode == Patch.PatchType.AutoUpdateSetup)
                    {
                        string message="";
                        workingPatch.InstallNow(out message);
                        _update.SendTraceMsg("Result of Installation of " + workingPatch.Description + ": " + message);
                        CancelClick = true;
                        this.Close();
                        return;
                    }

                    // This mode needs the main program closed first. The result ends as No so
                    // SelectUpdates does not start the program again; the failure path below sets
                    // Abort instead.
                    if (workingPatch.InstallMode == Patch.PatchType.JaldaRa)
                    {
                        this.DialogResult = DialogResult.Yes;
                        this.ShowInTaskbar = true;
                        //Wait for JaldaRa.XP to close
                        if (_update.IsJaldaRaRunning())
                        {
                            niUpdater.BalloonTipText = "Der JaldaRa.XP AutoUpdater erfordert Ihre Aufmerksamkeit!";
                            niUpdater.ShowBalloonTip(2000);
                            // Choosing Cancel skips InstallNow, so this code changes nothing on
                            // the patch.
                            if (MessageBox.Show(workingPatch.Description + "\nFür dieses Update muß JaldaRa.XP beendet werden!\n\nBitte beenden Sie JaldaRa.XP und klicken auf OK.\nWenn Sie abbrechen, wird die Installation beim nächsten Start von JaldaRa.XP automatisch durchgeführt.", "JaldaRa.XP Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                            {
                                string message = "";
                                workingPatch.InstallNow(out message);
                                _update.SendTraceMsg("Result of Installation of " + workingPatch.Description + ": " + message);
                            }
                        }
                        else
                        {
                            string message = "";
                            bool startAl = workingPatch.InstallNow(out message);
                            _update.SendTraceMsg("Result of Installation of " + workingPatch.Description + ": " + message);
                            // A non-empty message together with a false result counts as failure.
                            // Answering No calls ResetInstallAttempts. The form then closes with
                            // Abort after btCancel_Click sets CancelClick and cancels any current
                            // download.
                            if (!string.IsNullOrEmpty(message) && !startAl)
                            {
                                if (MessageBox.Show(message, workingPatch.Description, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                    workingPatch.ResetInstallAttempts();
                                this.DialogResult = DialogResult.Abort;
                                this.btCancel_Click(null, null);
                                this.Close();
                                return;
                            }
                        }
                        CancelClick = true;
                        this.DialogResult = DialogResult.No;
                        this.Close();
                        return;
                    }
                }
            }
            // Runs only when the first pass found nothing to hand over. Its results are only
            // logged, and the form closes afterwards.
            foreach (Patch workingPatch in _patches)
            {
                if (workingPatch.InstallOnStart && workingPatch.IsDownloaded && workingPatch.InstallMode != Patch.PatchType.JaldaRa && !workingPatch.IsInstalled)
                {
                    _update.SendTraceMsg("Starting Installation for " + workingPatch.Description);
                    string message;
                    workingPatch.InstallNow(out message);
                    _update.SendTraceMsg("Result of Installation of " + workingPatch.Description + ": " + message);
                }
            }
            CancelClick = true;
            this.Close();
        }

        /// <summary>
        /// Setting CancelClick lets FormClosing allow the close that the button's Cancel result
        /// triggers. The bounds check stops indexing past the list end once the chain has run
        /// beyond it.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            CancelClick = true;
            if (_workingIndex < _patches.Count && _patches[_workingIndex] != null)
                _patches[_workingIndex].CancelDownload();
        }

        /// <summary>
        /// The form starts minimized with pbOverall hidden. Load and FormClosing are wired here, so
        /// StartDownload runs when the form loads.
        /// </summary>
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
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download & Installation";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownLoadDlg_FormClosing);
            this.Load += new System.EventHandler(this.DownLoadDlg_Load);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.ProgressBar pbSingle;
        private System.Windows.Forms.ProgressBar pbOverall;
        private System.Windows.Forms.Label lProgressSingle;
        private System.Windows.Forms.Label lProgressNameSingle;
        /// <summary>
        /// Disabled by its own click and by InstallPatches, so from this form it can launch the
        /// main program at most once and never during installation.
        /// </summary>
        private System.Windows.Forms.Button btGoBackground;
        /// <summary>
        /// Carries progress in its balloon; FormClosing hides it once a real close is allowed.
        /// </summary>
        private System.Windows.Forms.NotifyIcon niUpdater;

        /// <summary>
        /// Minimizes to the tray and launches the main program while downloads go on; StartJaldaRa
        /// itself refuses to start a second instance.
        /// </summary>
        private void btGoBackground_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            btGoBackground.Enabled = false;
            niUpdater.Visible = true;
            //Start Jaldara
            _update.StartJaldaRa();
        }

        private void DownLoadDlg_Load(object sender, EventArgs e)
        {
            StartDownload();
        }

        /// <summary>
        /// Toggles between restored and minimized. Switching TopMost on and then off brings the
        /// restored window to the front without keeping it above other windows.
        /// </summary>
        private void niUpdater_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = true;
                this.WindowState = FormWindowState.Normal;
                this.TopMost = true;
                this.TopMost = false;
            }
            else
            {
                this.ShowInTaskbar = false;
                this.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Any close that code or the cancel button did not request, such as the title-bar close,
        /// becomes a minimize so the download chain keeps running.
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

        /// <summary>
        /// Stops hovering from re-showing a balloon that is already up; the shown and closed events
        /// keep it in step, and any error from ShowBalloonTip is swallowed.
        /// </summary>
        private bool BallonShown = false;
        private void niUpdater_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if(!BallonShown)
                    niUpdater.ShowBalloonTip(1000);
            }
            catch { }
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
