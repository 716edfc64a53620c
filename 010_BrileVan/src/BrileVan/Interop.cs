using System;
using System.Runtime.InteropServices;

namespace BrileVan
{
    /// <summary>
    /// The host's module handle, that JaldaraXP needs for the host's strings. Where kernel32 is absent
    /// there is no host module: the handle is zero and JaldaraXP's lookups give their fallbacks.
    /// </summary>
    internal static class Interop
    {
        [DllImport("kernel32", EntryPoint = "GetModuleHandle", CharSet = CharSet.Auto)]
        private static extern IntPtr GetModuleHandleNative(string lpModuleName);

        public static IntPtr GetModuleHandle(string lpModuleName)
        {
            try
            {
                return GetModuleHandleNative(lpModuleName);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                return IntPtr.Zero;
            }
        }
    }
}
