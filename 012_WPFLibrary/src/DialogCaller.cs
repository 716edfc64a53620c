using System.Runtime.InteropServices;
using WPFLibrary.ViewModel;
using WPFLibrary.Dialogs.CloudLoginDialog;

namespace WPFLibrary
{
    [Guid("D53AE06D-85C2-4F45-9079-ADE5DBA319BA")]
    [ComVisible(true)]

    public class DialogCaller : IDialogCaller
    {
        /// <summary>
        /// Calls color dialog
        /// </summary>
        /// <param name="initColor">Color index in AutoCAD color index format</param>
        /// <param name="hasNo">True if "no color" option is enabled</param>
        /// <param name="autoCadMode">Option that represents custom colors with tipe = 0x00200000 (as reference in AutoCAD for COM color type)</param>
        /// <param name="xmlLocation">Path to XML where custom colors are (that are availible for user) are stored</param>
        /// <param name="languageMode">Number that represents language option </param>
        /// <returns>XMLstring type of Autodesk.AutoCAD.Colors.Color</returns>

        public string CallColorDialog(int initColor, bool hasNo, bool autoCadMode, string xmlLocation, int languageMode)
        {
   
            // Topmost keeps the dialog above the calling application's windows, since no owner
            // window is set here.
            ColorDialog colorDialog = new ColorDialog()
            {
                Topmost = true,
                ShowInTaskbar = false
            };
            var view = new ColorDialogViewModel(initColor, hasNo, autoCadMode, xmlLocation, languageMode);
            //Subscribe to event so we can change frames
            view.ChangeFrame += colorDialog.ChangeFrameContent;
            // Pages must be built after the ChangeFrame subscription, otherwise a page raised
            // during creation would never reach the frame.
            view.CreatePages(ref colorDialog.ColorTableTree);
            //Set DataContext
            colorDialog.DataContext = view;
            // Blocks until the window closes; the view model holds the selection afterwards.
            colorDialog.ShowDialog();
            // DialogResult is true only when OK was clicked; closing any other way leaves it
            // false, so the cast does not see null.
            return view.GetResultInXML((bool)colorDialog.DialogResult);
        }

        /// <summary>
        /// Calls Cloud login dialog
        /// </summary>
        /// <returns>1 (not used at the moment)</returns>
        public int CallCloudLoginDialog()
        {
            CloudLoginDialog cloudLoginDialog = new CloudLoginDialog();
            cloudLoginDialog.ShowDialog();
            // The sign-in outcome is not reported; callers always receive 1.
            return 1;
        }
    }
}
