/*
 * Runs the updater with the program's arguments and, if that throws, logs a warning and starts the
 * first jaldaraxp*.bin in the startup folder with the same arguments.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ALS;
using ALS.Updater;


namespace StarterApp
{
	internal class StarterApp
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		private static void Main( string[] args )  
		{            
			string arglist = "";
			foreach (string s in args)
			{
				// Quoting keeps arguments with spaces whole, so {a, b c} becomes "a" "b c" after
				// the trim below.
				arglist += "\"" + s + "\" ";
			}
			arglist = arglist.Trim();

			UpdaterClass.HandleALRestart(args);

			try
			{
				UpdaterClass.INSTALLER_CMDLINE_ARGS = "/verysilent";
				UpdaterClass.Update(new UpdaterClass.CheckUpdateableDelegate(UpdaterClass.CheckJaldaraUpdateable), arglist);
			}
			catch (Exception e)
			{
				ALS.IO.Log.Warning(e.Message, ALS.IO.Log.Level.Maximal, true);

				string str = "";

				//search for jaldaraxp executable
				DirectoryInfo d = new DirectoryInfo(Application.StartupPath + Path.DirectorySeparatorChar);
				FileInfo[] fins = d.GetFiles("jaldaraxp*.bin");
				// When several files match, only the first one returned is used; when none match,
				// str stays empty.
				if (fins.Length > 0)
				{
					str = fins[0].FullName;
				}
				
				new Process {StartInfo = {UseShellExecute = false, FileName = str, Arguments = arglist}}.Start();

			}
		}
	}
}
