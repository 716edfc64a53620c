/*
 * Exposes the Win32 MessageBox function from user32.dll to managed updater code.
 */
using System;
using System.Runtime.InteropServices;
namespace ALS.Updater
{
	internal static class NativeMethodsUser32
	{
		[DllImport("user32.dll")]
		internal static extern int MessageBox(IntPtr hWnd, string lpText, string lpCaption, uint uType);
	}
}
