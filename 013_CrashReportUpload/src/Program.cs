/*
 * Returns exit code 42 for a lone -login argument; any other arguments, even none, go to the crash
 * report upload handler, then 0.
 */
using ALS.Updater;

namespace CrashReportUpload {
    class Program {
        static int Main(string[] args) {
            if (args.Length == 1 && args[0] == "-login") {
                return 42;
            } else {
                UpdaterClass.HandleCrashReportUpload(args);
                return 0;
            }
        }
    }
}
