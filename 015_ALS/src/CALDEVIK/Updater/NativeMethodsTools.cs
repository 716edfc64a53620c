/*
 * Declares native entry points in ToolsDll.dll, giving updater code a test call and a routine that
 * decodes data with a public key.
 */
using System.Runtime.InteropServices;
namespace ALS.Updater
{
    public static class NativeMethodsTools
    {
        [DllImport("ToolsDll.dll")]
        internal static extern int testFunction();

        /// <summary>
        /// Both arguments are passed as ANSI strings, and the returned pointer is marshaled back
        /// into a managed string.
        /// </summary>
        [DllImport("ToolsDll.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.LPStr)]
        internal static extern string dll_decode(string lpPublicKey, string lpEncodedData);
    }
}
