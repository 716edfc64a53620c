/*
 * Exposes the settings dialogs to a host process through IKalipsi. Each entry first records the
 * host module so JaldaraXP can call back into it. It then shows a modal form and, on OK, passes
 * the results to the host through JaldaraXP. Static fields carry the current object's id, layer
 * and item count between calls, and the dialogs share their data through tsGeneralSettingsForm's
 * static sdata and kdata.
 */
#region

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace Kalipsi
{
    /// <summary>
    /// Every method returns void, so results reach the host only through ref parameters or
    /// callbacks via JaldaraXP.
    /// </summary>
    public interface IKalipsi
    {
        void RunGeneralSettingsDialog();
        void RunConturSettings();
        void RunEditPointDescriptionSettings(ref double x, ref double y, ref double h, ref IntPtr sx, ref IntPtr sy, ref IntPtr sh, int parentID);
        void GetKalipsiLayer(ref int layerId);
        void GetKalipsiID(ref int layerId);
        void EditOptions(int KalipsiID);
    }

    [Guid("B04B4F24-6261-46C1-A308-8A4EB64EFD98")]
    public class KalipsiClass : IKalipsi
    {
        /// <summary>
        /// kalipsiID stays -1 and kalipsiLayerID 0 until TakeObjectData runs.
        /// </summary>
        public static int kalipsiID = -1;
        public static int actContour;
        public static int actProfItem;
        public static int profItemCount;
        public static int kalipsiLayerID;
        public static bool changed;
        public static bool startup;
        public static string KalipsiLayerName;

        /// <summary>
        /// The host module, set by each COM entry below; zero means no host (then JaldaraXP calls
        /// nothing and gives its fallbacks).
        /// </summary>
        private static IntPtr _CallersHandler;

        public static IntPtr JaldaRaModule
        {
            get { return _CallersHandler; }
        }

        [DllImport("kernel32", EntryPoint = "GetModuleHandle", CharSet = CharSet.Auto)]
        private static extern IntPtr GetModuleHandle(string lpModuleName);

        /// <summary>The host process's module, or zero where kernel32 is absent.</summary>
        private static void SetHostModule()
        {
            try
            {
                // GetModuleHandle(null) gives the handle of the executable of the current process,
                // so exports are looked up in the host's exe; every entry must call this before
                // any JaldaraXP call.
                _CallersHandler = GetModuleHandle(null);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                _CallersHandler = IntPtr.Zero;
            }
        }

        public void RunGeneralSettingsDialog()
        {
            SetHostModule();
            // Pairs with SwUndo(1) on cancel; after OK only this first call was made.
            JaldaraXP.SwUndo(0);
            var settingsForm = new tsGeneralSettingsForm();

            if (settingsForm.ShowDialog() == DialogResult.Cancel)
            {
                JaldaraXP.SwUndo(1);
                return;
            }

            // Writes the host's reply back into the same static sdata, which TakeObjectData then
            // parses, so these two calls must keep this order.
            int ret = JaldaraXP.DrawREBounds(false, ref tsGeneralSettingsForm.sdata);
            TakeObjectData();

            JaldaraXP.ReDraw(0);
        }

        /// <summary>The object's data as the CAD gave it back (sdata): its id, profile items and layer.</summary>
        private static void TakeObjectData()
        {
            // kdata is created on first use, then reused and overwritten from sdata.
            tsGeneralSettingsForm.kdata = tsGeneralSettingsForm.kdata ?? new tsGeneralSettingsForm.KalipsiDataContainer();
            tsGeneralSettingsForm.kdata.FromXML(tsGeneralSettingsForm.sdata);

            kalipsiID = tsGeneralSettingsForm.kdata.kalipsiID;
            profItemCount = tsGeneralSettingsForm.kdata.profItemCount;
            kalipsiLayerID = tsGeneralSettingsForm.kdata.KalipsiLayerId;
        }

        public void RunConturSettings()
        {
            SetHostModule();
            var contr = new tsContourSettings();
            contr.ShowDialog();
        }

        /// <summary>
        /// The three pointers are freed by fromJaldaRa, so the host must allocate them with the
        /// COM task allocator and must not reuse them afterwards.
        /// </summary>
        public void RunEditPointDescriptionSettings(ref double x, ref double y, ref double h, ref IntPtr bsx, ref IntPtr bsy, ref IntPtr bsh, int parentID)
        {
            SetHostModule();
            //olvasás jaldara-ból marshaled formátumból 
            var sx = JaldaraXP.fromJaldaRa(bsx);
            var sy = JaldaraXP.fromJaldaRa(bsy);
            var sh = JaldaraXP.fromJaldaRa(bsh);

            var tsDescriptionSettingsForm = new tsDescriptionSettings(ref x, ref y, ref h, ref sx, ref sy, ref sh);
            // On Cancel, x, y and h keep the host's values and nothing is sent.
            if (tsDescriptionSettingsForm.ShowDialog() == DialogResult.OK)
            {
                x = tsDescriptionSettingsForm.dialogx;
                y = tsDescriptionSettingsForm.dialogy;
                h = tsDescriptionSettingsForm.dialogh;
                sx = tsDescriptionSettingsForm.dialogsx;
                sy = tsDescriptionSettingsForm.dialogsy;
                sh = tsDescriptionSettingsForm.dialogsh;

                JaldaraXP.RunEditPointDescriptionSettings(tsDescriptionSettingsForm.cbReferalDescriptionState, kalipsiID, kalipsiLayerID, parentID, x, y, h, sx, sy, sh);
            }
        }

        public void EditOptions(int KalipsiID)
        {
            SetHostModule();
           
                startup = true;

                startup = false;
                actContour = 0;
            
            // The object's settings as the CAD keeps them, with its profile items; no host, nothing loaded.
            JaldaraXP.LoadVariables(ref tsGeneralSettingsForm.sdata, KalipsiID);
            // sdata keeps its previous value when no host answered, and is null when the host left
            // its pointer zero; only a non-null string is parsed.
            if (tsGeneralSettingsForm.sdata != null)
                TakeObjectData();
            JaldaraXP.SwUndo(0);
            var settingsForm = new tsGeneralSettingsForm(tsGeneralSettingsForm.sdata);
            settingsForm.btUpdate.Visible = true;
            if (settingsForm.ShowDialog() == DialogResult.Cancel)
            {
                JaldaraXP.SwUndo(1);
                return;
            }
            // Save and then Update both send the sdata the form left in the static field.
            JaldaraXP.SaveVariables(ref tsGeneralSettingsForm.sdata);
            JaldaraXP.Update(tsGeneralSettingsForm.sdata);

        }


        /// <summary>
        /// Both getters report the statics last set by TakeObjectData.
        /// </summary>
        public void GetKalipsiLayer(ref int layerId)
        {
            layerId = kalipsiLayerID;
        }

        public void GetKalipsiID(ref int kalipsiid)
        {
            kalipsiid = kalipsiID;
        }
    }
}
