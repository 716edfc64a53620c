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
