using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ALS.Render
{
	/// <summary>
	/// Skips the runtime permission stack walk on each native registry call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	static class SafeNativeMethods
	{
		[DllImport("advapi32.dll", EntryPoint = "RegOpenKeyEx")]
		internal static extern Int32 RegOpenKeyEx(Microsoft.Win32.RegistryHive hKey, [MarshalAs(UnmanagedType.VBByRefStr)] ref String subKey, Int32 options, Int32 sam, out UIntPtr phkResult);

		[DllImport("advapi32.dll", EntryPoint = "RegQueryValueEx")]
		internal static extern Int32 RegQueryValueEx(UIntPtr hKey, String lpValueName, Int32 lpReserved, out UInt32 lpType, System.Text.StringBuilder lpData, ref UInt32 lpcbData);

		/// <summary>
		/// Access flags passed in the sam argument of RegOpenKeyEx to pick the 64-bit or 32-bit
		/// registry view.
		/// </summary>
		public static Int32 KEY_WOW64_64KEY = 0x0100; //for 64bit machine, open 64bit reg key

		public static Int32 KEY_WOW64_32KEY = 0x0200; //for 64bit machine, open 32bit reg key

		public static Int32 KEY_ALL_ACCESS = 983103; //full access rights
	}
}
