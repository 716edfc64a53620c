namespace BrileVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Helpers shared by the suite: the host's translated strings, window lookups (user32; on a system
    /// without it they throw, and the callers catch), and the byte conversions of the host's strings.
    /// </summary>
    public static class CommonUtils
    {
        public enum ReturnValues
        {
            MOK = 0
        }

        /// <summary>The host's strings (the host answers in its own language); without a host the lookups give "".</summary>
        public class ALTranslator
        {
            public ALTranslator(int lang)
            {
            }

            public string LoadStringAL(int id)
            {
                return JaldaraXP.GetDlgString(id);
            }
        }

        /// <summary>Logs a message of the consignation lists as a warning.</summary>
        public static void LogAndAlertMessage(string msg)
        {
            ALS.IO.Log.Warning(msg, ALS.IO.Log.Level.Normal, true);
        }

        public static bool AlmostEquals(double a, double b, double epsilon)
        {
            return Math.Abs(a - b) <= epsilon;
        }

        /// <summary>The Excel workbooks of the consignation lists.</summary>
        public static class ExcelUtils
        {
            /// <summary>
            /// The row cursor that every writer of one list shares: ++ advances this same instance,
            /// so the next writer starts where the previous one stopped.
            /// </summary>
            public class NextRowContainer
            {
                public int _nextrow;

                public NextRowContainer(int nextrow)
                {
                    _nextrow = nextrow;
                }

                public static NextRowContainer operator ++(NextRowContainer container)
                {
                    container._nextrow++;
                    return container;
                }
            }

            /// <summary>Asks for the .xls to write; "" when cancelled.</summary>
            public static string AskForXlsOutputFile()
            {
                using (var dialog = new System.Windows.Forms.SaveFileDialog { Filter = "Excel (*.xls)|*.xls", DefaultExt = "xls", AddExtension = true })
                {
                    return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.FileName : "";
                }
            }

            public static bool IsFileLocked(string path)
            {
                if (!System.IO.File.Exists(path))
                    return false;
                try
                {
                    using (new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None))
                        return false;
                }
                catch (System.IO.IOException)
                {
                    return true;
                }
            }

            /// <summary>Starts Excel for a new document at path (an old file there is replaced); null without Excel.</summary>
            public static Microsoft.Office.Interop.Excel.Application PrepareNewExcelDocument(string path)
            {
                try
                {
                    if (System.IO.File.Exists(path))
                        System.IO.File.Delete(path);
                    return new Microsoft.Office.Interop.Excel.Application();
                }
                catch (Exception e)
                {
                    LogAndAlertMessage("PrepareNewExcelDocument: " + e.Message);
                    return null;
                }
            }

            public static Microsoft.Office.Interop.Excel.Workbook AddWorkBookToDocument(Microsoft.Office.Interop.Excel.Application app)
            {
                return app.Workbooks.Add(System.Reflection.Missing.Value);
            }

            public static void SaveDocument(Microsoft.Office.Interop.Excel.Workbook workbook, string path)
            {
                workbook.SaveAs(path, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal);
            }

            /// <summary>Opens the saved file for the user with the program that the system gives it.</summary>
            public static void StartExcel(string path)
            {
                try
                {
                    System.Diagnostics.Process.Start(path);
                }
                catch (Exception e)
                {
                    LogAndAlertMessage("StartExcel: " + e.Message);
                }
            }
        }

        public static bool IsStartedFor64Bit()
        {
            return Environment.Is64BitProcess;
        }

        /// <summary>
        /// The key under the user root that belongs to a project: a 32-bit process keeps its own, with the
        /// " (x86)" suffix that UpdaterClass.APPLICATION_FOLDER uses too.
        /// </summary>
        public static string GetHKCUKey(string projectID)
        {
            return IsStartedFor64Bit() ? projectID : projectID + " (x86)";
        }

        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr FindWindowNative(string lpClassName, string lpWindowName);

        public static IntPtr FindWindow(string cls)
        {
            return FindWindowNative(cls, null);
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, IntPtr lpszWindow);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        public static byte[] ToJaldaRa(string unicodeString)
        {
            return Encoding.UTF8.GetBytes(unicodeString);
        }

        /// <summary>
        /// Takes ownership of the pointer: it reads an ANSI zero-terminated string and releases the
        /// memory with FreeCoTaskMem, so each pointer may be passed here only once.
        /// </summary>
        public static string FromJaldaRa(IntPtr pbackData)
        {
            string s = Marshal.PtrToStringAnsi(pbackData);
            Marshal.FreeCoTaskMem(pbackData);
            return s ?? "";
        }
    }
}
