/*
 * Calls functions exported by the host module that KalipsiClass.JaldaRaModule holds. Each public
 * wrapper takes a static lock and looks the export up by name with GetProcAddress. It then turns
 * the address into a private delegate type, converts strings to zero-terminated UTF-8 byte arrays
 * with toJaldaRa, and invokes the export. Exports that hand back a buffer are read with
 * fromJaldaRa, which also frees it. KalipsiClass must set the module handle before any wrapper
 * runs. A missing export shows a message box, except in ReDraw, SwUndo and GetDlgString, which
 * return quietly.
 */
#region

using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

#endregion

namespace Kalipsi
{
    class JaldaraXP
    {
        /// <summary>
        /// Shared by every wrapper. Only one host call, with the buffer read and free after it,
        /// runs at a time across threads.
        /// </summary>
        private static object _lockThis = new object();

        /// <summary>
        /// GetProcAddress accepts only ANSI export names, hence CharSet.Ansi.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        /// <summary>
        /// Sends sdata to the host's update export and reads nothing back.
        /// </summary>
        public static void Update(string sdata)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                // The export is looked up again on every call, not cached, so it follows whatever
                // handle KalipsiClass holds at that moment.
                IntPtr proc = GetProcAddress(hModule, "AdxKalipsiUpdateCOM");

                // A module without this export is reported with a message box instead of an
                // exception, and the method then returns normally.
                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return;
                }

                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxKalipsiUpdateCOMFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxKalipsiUpdateCOMFn));
                // The array is passed directly to the native call and is pinned only for the
                // duration of Invoke.
                byte[] toALdata = toJaldaRa(sdata);
                fn.Invoke(toALdata);
            }
        }

        /// <summary>
        /// Asks the host for the stored data of object kid; the host writes the address of a
        /// zero-terminated string into pbackData. When the module or export is missing, dataString
        /// keeps whatever the caller passed in.
        /// </summary>
        public static void LoadVariables(ref string dataString, int kid)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxKalipsiLoadVariablesCOM");

                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return;
                }

                // Starts at zero, so if the host writes nothing, fromJaldaRa gets zero and returns
                // null.
                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxKalipsiLoadVariablesCOMFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxKalipsiLoadVariablesCOMFn));
                fn.Invoke(ref pbackData, kid);
                // fromJaldaRa frees the buffer, so pbackData must not be used after this line.
                dataString = fromJaldaRa(pbackData);
            }
        }

        /// <summary>
        /// Forwards an edited point description: the checkbox state, three ids, three numbers and
        /// three names, each name as its own zero-terminated UTF-8 array.
        /// </summary>
        public static void RunEditPointDescriptionSettings(bool cbReferalDescriptionChecked, int kId, int lId, int ParentID, double c1, double c2, double c3, string n1, string n2, string n3)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxRunEditPointDescriptionSettings");

                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return;
                }

                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxRunEditPointDescriptionSettingsFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxRunEditPointDescriptionSettingsFn));
                byte[] aln1 = toJaldaRa(n1);
                byte[] aln2 = toJaldaRa(n2);
                byte[] aln3 = toJaldaRa(n3);
                // Argument order must match the export's native signature; the delegate fixes that
                // order and nothing checks it at run time.
                fn.Invoke(cbReferalDescriptionChecked, kId, lId, ParentID, c1, c2, c3, aln1, aln2, aln3);
            }
        }

        /// <summary>
        /// Sends contour settings text for an object id and layer; no buffer comes back.
        /// </summary>
        public static void KalipsiContourSettings(int kalipsiId, int kalipsiLayer, string sDataKalCont)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxKalipsiContourSettings");

                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return;
                }

                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxKalipsiContourSettingsFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxKalipsiContourSettingsFn));
                byte[] alsDataKalCont = toJaldaRa(sDataKalCont);
                fn.Invoke(kalipsiId, kalipsiLayer, alsDataKalCont);
            }
        }

        /// <summary>
        /// Passes sdata to the host's save export; sdata is only read here and is not replaced.
        /// </summary>
        public static void SaveVariables(ref string sdata)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxKalipsiSaveVariablesCOM");

                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return;
                }

                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxKalipsiSaveVariablesFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxKalipsiSaveVariablesFn));
                byte[] dataToJaldaRa = toJaldaRa(sdata);
                fn.Invoke(dataToJaldaRa, ref pbackData);
            }
        }

        /// <summary>
        /// KalipsiClass calls this with 0 after a general settings change; what is passed through
        /// unchanged.
        /// </summary>
        public static void ReDraw(int what)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxRedraw");

                if (proc == IntPtr.Zero) return;
                //delegálás
                var fn = (AdxRedrawFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxRedrawFn));

                fn.Invoke(what);
            }
        }

        /// <summary>
        /// Round trip: sdata goes out as UTF-8 and is replaced by the host's returned string, or by
        /// null if the host leaves the pointer zero; with no module or export it stays as passed.
        /// </summary>
        public static void SwitchContourDescription(int i, bool b, ref string sdata)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxKalipsiSwitchContourDescriptionCOM");

                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return;
                }

                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxKalipsiSwitchContourDescriptionFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxKalipsiSwitchContourDescriptionFn));
                byte[] dataToJaldaRa = toJaldaRa(sdata);
                fn.Invoke(i, b, dataToJaldaRa, ref pbackData);
                sdata = fromJaldaRa(pbackData);
            }
        }

        /// <summary>
        /// Sends reset and sdata; the pointer written into pbackData is not read here, and sdata is
        /// only read.
        /// </summary>
        public static void SwitchPointNames(bool reset, ref string sdata)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxKalipsiSwitchPointNamesCOM");

                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return;
                }

                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxKalipsiSwitchPointNamesFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxKalipsiSwitchPointNamesFn));
                byte[] dataToJaldaRa = toJaldaRa(sdata);
                fn.Invoke(reset, dataToJaldaRa, ref pbackData);
            }
        }

        /// <summary>
        /// Passes the object id and item ID; nothing comes back.
        /// </summary>
        public static void ZoomProfItem(int kalipsiId, int ID)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxKalipsiZoom");

                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return;
                }

                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxKalipsiZoomFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxKalipsiZoomFn));
                fn.Invoke(kalipsiId, ID);
            }
        }

        /// <summary>
        /// Returns the int the host writes into ret, or 0 when the module or export is missing, in
        /// which case sdata is untouched; otherwise sdata becomes the host's returned string.
        /// </summary>
        public static int DrawREBounds(bool cbHeightfromTerrain, ref string sdata)
        {
            lock (_lockThis)
            {
                int ret = 0;
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return 0;
                IntPtr proc = GetProcAddress(hModule, "AdxKalipsiDrawREBounds");

                if (proc == IntPtr.Zero)
                {
                    MessageBox.Show("nincs pointer");
                    return 0;
                }

                var pbackData = IntPtr.Zero;
                //delegálás
                var fn = (AdxKalipsiDrawREBoundsFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxKalipsiDrawREBoundsFn));
                byte[] dataToJaldaRa = toJaldaRa(sdata);
                // The host receives the caller's cbHeightfromTerrain value.
                fn.Invoke(ref ret, cbHeightfromTerrain, dataToJaldaRa, ref pbackData);
                sdata = fromJaldaRa(pbackData);

                return ret;
            }
        }

        /// <summary>
        /// KalipsiClass sends 0 before showing a dialog and 1 when that dialog is cancelled.
        /// </summary>
        public static void SwUndo(int sw)
        {
            lock (_lockThis)
            {
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return;
                IntPtr proc = GetProcAddress(hModule, "AdxSwUndo");

                if (proc == IntPtr.Zero) return;
                //delegálás
                var fn = (AdxSwUndoFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxSwUndoFn));

                fn.Invoke(sw);
            }
        }

        /// <summary>
        /// Gives "" when there is no module or export, otherwise the host's ANSI text for stringID;
        /// tsDescriptionSettings builds its captions from it. It frees the buffer itself, as
        /// fromJaldaRa would.
        /// </summary>
        public static string GetDlgString(int stringID)
        {
            lock (_lockThis)
            {
                string ret;
                IntPtr hModule = KalipsiClass.JaldaRaModule;
                // No host module: no host call, the fallback is returned.
                if (hModule == IntPtr.Zero) return "";
                IntPtr proc = GetProcAddress(hModule, "AdxGetDlgString");

                if (proc == IntPtr.Zero) return "";
                //delegálás
                var fn = (AdxGetDlgStringFn) Marshal.GetDelegateForFunctionPointer(proc, typeof (AdxGetDlgStringFn));
                //pbackdata neutralizálása
                IntPtr pData = IntPtr.Zero;
                //pbackdata neutralizálása vége
                fn.Invoke(stringID, ref pData);
                // The text is copied into managed memory before the free below, so these two lines
                // must keep their order.
                String s = Marshal.PtrToStringAnsi(pData);
                Marshal.FreeCoTaskMem(pData);
                ret = s;
                return ret;
            }
        }

        /// <summary>
        /// The byte array ends with a trailing zero byte after the encoded characters.
        /// </summary>
        public static byte[] toJaldaRa(string unicodeString)
        {
            // Example: "ab" gives 61 62 00, three bytes; "é" gives C3 A9 00; a null string gives a
            // single 00 byte, because concatenation treats null as empty.
            return Encoding.UTF8.GetBytes(unicodeString + "\0");
        }

        /// <summary>
        /// Reads bytes up to the first zero as text in the system ANSI code page, then frees the
        /// buffer with FreeCoTaskMem, so the host must allocate it with CoTaskMemAlloc. For a zero
        /// pointer it returns null, and the free does nothing.
        /// </summary>
        public static string fromJaldaRa(IntPtr pbackData)
        {
            string s = Marshal.PtrToStringAnsi(pbackData);
            Marshal.FreeCoTaskMem(pbackData);
            return s;
        }

        #region delegáltak

        /// <summary>
        /// Delegate signatures for the exports; order and types must match the native functions. A
        /// byte[] goes as a pointer to its first byte, a bool as a 4-byte BOOL, and a ref IntPtr as
        /// an address the host writes a buffer pointer into.
        /// </summary>
        private delegate int AdxGetDlgStringFn(int stringID, ref IntPtr prDlgString);

        private delegate int AdxKalipsiContourSettingsFn(int kalipsiId, int kalipsiLayer, byte[] sDataKalCont);

        private delegate int AdxKalipsiDrawREBoundsFn(ref int ret, bool cbHeightfromTerrain, byte[] sdata, ref IntPtr backdata);

        private delegate int AdxKalipsiLoadVariablesCOMFn(ref IntPtr data, int kid);

        private delegate int AdxKalipsiSaveVariablesFn(byte[] sdata, ref IntPtr backdata);

        private delegate int AdxKalipsiSwitchContourDescriptionFn(int i, bool b, byte[] sdata, ref IntPtr backdata);

        private delegate int AdxKalipsiSwitchPointNamesFn(bool reset, byte[] sdata, ref IntPtr backdata);

        private delegate int AdxKalipsiUpdateCOMFn(byte[] toALdata);

        private delegate int AdxKalipsiZoomFn(int kalipsiID, int ID);

        private delegate int AdxRedrawFn(int what);

        private delegate int AdxRunEditPointDescriptionSettingsFn(bool cbReferalDescriptionChecked, int kId, int lId, int ParentID, double c1, double c2, double c3,
                                                                  byte[] n1, byte[] n2, byte[] n3);

        private delegate int AdxSwUndoFn(int sw);

        #endregion
    }
}
