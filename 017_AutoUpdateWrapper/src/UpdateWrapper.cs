/*
 * Entry point: strips a case-insensitive -showdialog switch and passes the other arguments to
 * UpdateCheck for the launched program. A second concurrent wrapper only launches the program; the
 * first installs pending updates minimized, then shows the selection dialog when updates are due
 * or requested.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace AutoUpdateWrapper
{
	static class UpdateWrapper
	{
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			bool ShowDialog = false;
			List<string> Args = new List<string>();
			foreach (string s in args)
			{
				if (s.ToLower() == "-showdialog")
				{
					ShowDialog = true;
				}
				else
				{
					Args.Add(s);
				}
			}
			
			UpdateCheck update = new UpdateCheck(Args);

			bool CreatedNew;
			Mutex m = new Mutex(true, "PRISATRO_JaldaRa.XP_AutoUpdate", out CreatedNew);
			if (!CreatedNew)
			{
				update.StartJaldaRa();
			}
			else if (update.StartUpdates(false) != DialogResult.No)
			{
				if (update.UpdateAvailable() || ShowDialog)
				{
					update.SelectUpdates();
				}
				else
				{
					update.StartJaldaRa();
				}
			}
			// Keeps the mutex referenced until exit so it is not released early.
			GC.KeepAlive(m);
		}
	}
}
