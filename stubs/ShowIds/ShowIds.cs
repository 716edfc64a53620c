// Stand-in for ShowIds.exe, the CAD's tool (a host program, not rebuilt here) that writes the open project's
// XML export (<JaldaRaXP>) to a file. Here the "open project" is the export file that the environment variable
// SHOWIDS_EXPORT names; it is copied to the output file that the command line asks for:
//   ShowIds.exe -e "<what>; <output file>"      ShowIds.exe -x <output file> "<what>"
using System;
using System.IO;

namespace ShowIds
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string output = null;
            if (args.Length >= 2 && args[0] == "-x")
                output = args[1];
            else if (args.Length >= 2 && args[0] == "-e")
                output = args[1].Substring(args[1].IndexOf(';') + 1).Trim();
            string export = Environment.GetEnvironmentVariable("SHOWIDS_EXPORT");
            if (output == null || string.IsNullOrEmpty(export) || !File.Exists(export))
                return 1;
            File.Copy(export, output, true);
            return 0;
        }
    }
}
