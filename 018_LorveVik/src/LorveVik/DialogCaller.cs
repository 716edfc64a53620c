/*
 * Exposes dialog entry points to COM callers. Most entry points build a view model, bind it as a
 * WPF window's DataContext, show the window and then return a value read from the view model. Wait
 * dialogs subscribe a close method on the window to a view-model event before showing, so the view
 * model ends the dialog when its work is done. Cloud login state lives as files in a settings
 * folder: logout deletes them and IsLoggedUser checks whether any remain. Most titles and messages
 * come from DialogResources, whose Resources InitResourceStrings replaces from an XML file.
 */
using WPFLibrary;
using WPFLibrary.Cloud;
using WPFLibrary.Dialogs.CloudBrowseAndDownloadDialog.View;
using WPFLibrary.Dialogs.CloudBrowseAndDownloadDialog.ViewModel;
using WPFLibrary.Dialogs.WaitDialog.View;
using WPFLibrary.Dialogs.WaitDialog.ViewModel;
using WPFLibrary.Dialogs.WaitDialogForCloudUpload.View;
using WPFLibrary.Dialogs.WaitDialogForCloudUpload.ViewModel;
using WPFLibrary.Dialogs.WaitDialogTillRegisrtySet.View;
using WPFLibrary.Dialogs.WaitDialogTillRegisrtySet.ViewModel;
using WPFLibrary.EventArguments;
using WPFLibrary.ViewModel;
using WPFLibrary.Model;
using System;
using System.Runtime.InteropServices;

using System.IO;
using System.Text;

namespace LorveVik
{
    /// <summary>
    /// COM-visible contract that native callers program against; DialogCaller below implements
    /// every member.
    /// </summary>
    [ComVisible(true)]
    public interface IDialogCaller
    {
        string CallColorDialog(int initColor, bool hasNo, bool autoCadMode, string xmlLocation, int languageMode);


        //Wait dialog for cloud login ************************************* START
        string CallCloudLoginDialog(int provider, string cloudSettingsPath);

        bool CallCloudLogoutDialog(string cloudSettingsPath);
        //Wait dialog for cloud login ************************************* END


        //Wait dialog for cloud upload ************************************* START
        bool CallCloudUploadDialog(int provider, string cloudSettingsPath, string fileToUpload, string projectID, string originalFileName, bool modal);
        /// <summary>
        /// These two serve a non-modal upload window, which CallCloudUploadDialog can leave open
        /// after it returns.
        /// </summary>
        bool IsUploadDialogOpened();
        void CloseCloudUploadDialog();
        bool IsLoggedUser(string cloudSettingsPath);
        //Wait dialog for cloud upload ************************************* END


        //Wait dialog for cloud download ************************************* START
        string CallBrowseAndDownloadDialog(int provider, string cloudSettingsPath, string defaultDownloadDir);
        //Wait dialog for cloud download ************************************* END


        //Init XML ************************************* START
        bool InitResourceStrings(string xmlPath);
        //Init XML ************************************* END

        //Wait for registry to be set ************************************* START
        bool CallWaitDialogTillResistrySet(string registryKeyPath, string registryKeyName, string msgToShow, string dlgTitle);
        //Wait for registry to be set ************************************* END

        //Conversion to MBCS and visevrsa
        byte[] UnicodeToMBCS(string source);
        string MBCSToUnicode(byte[] bytes);

}



        /// <summary>
        /// A fixed Guid keeps the COM class identity stable across builds, so registered clients
        /// keep finding it.
        /// </summary>
        [Guid("65ACF995-6A14-489D-9A71-286CC9EA5962")]
    [ComVisible(true)]
    public class DialogCaller : IDialogCaller
    {
        public String CallColorDialog(int initColor, bool hasNo, bool autoCadMode, string xmlLocation, int languageMode)
        {
            ColorDialog colorDialog = new ColorDialog();
            // Topmost and hidden from the taskbar so the dialog stays above the calling
            // application instead of appearing as a separate app.
            colorDialog.Topmost = true;
            colorDialog.ShowInTaskbar = false;

            ColorDialogViewModel colorDialogViewModel = new ColorDialogViewModel(initColor, hasNo, autoCadMode,
                                                                                 xmlLocation, languageMode);
            // ChangeFrame is wired to the window so the view model can swap the frame content the
            // window shows.
            colorDialogViewModel.ChangeFrame += new EventHandler<ColorDialogRefreshPageEventArgs>(colorDialog.ChangeFrameContent);
            // Passed by ref because the view model works directly on the window's ColorTableTree
            // field.
            colorDialogViewModel.CreatePages(ref colorDialog.ColorTableTree);

            colorDialog.DataContext = colorDialogViewModel;
            colorDialog.ShowDialog();

            // After ShowDialog returns, the window's DialogResult is handed to the view model,
            // which builds the XML string returned to the caller.
            return colorDialogViewModel.GetResultInXML(colorDialog.DialogResult.Value);
        }




        //Wait dialog for cloud login ************************************* START

        public string CallCloudLoginDialog(int provider, string cloudSettingsPath)
        {
            // Message text is looked up by numeric id in the loaded resource strings.
            WaitDialogViewModel waitDialogViewModel = new WaitDialogViewModel(
                provider, cloudSettingsPath, DialogResources.GetDialogString(9238));

            WaitDialogForCloudLogin waitDialog = new WaitDialogForCloudLogin();
            waitDialog.DataContext = waitDialogViewModel;
            waitDialog.Title = DialogResources.GetDialogString(3300);

            // Subscribed before ShowDialog because ShowDialog blocks until the window closes;
            // without it the view model could not close the window when login succeeds.
            waitDialogViewModel.CloseWindow += new EventHandler(waitDialog.CloseWindow); //close dialog if login is successfully finished
            waitDialog.ShowDialog();

            // Read after the window closes, whether login finished or the user closed the dialog.
            return waitDialogViewModel.LoggedUser;
        }

        public bool CallCloudLogoutDialog(string cloudSettingsPath)
        {
            // Only top-level files are deleted; subfolders stay. A missing folder makes GetFiles
            // throw DirectoryNotFoundException, and that exception reaches the caller.
            DirectoryInfo directory = new DirectoryInfo(cloudSettingsPath);
            foreach (var file in directory.GetFiles())
            {
                file.Delete();
            }

            return true;
        }

        //Wait dialog for cloud login ************************************* END





        //Wait dialog for cloud upload ************************************* START
        public bool CallCloudUploadDialog(int provider, string cloudSettingsPath, string fileToUpload, string projectID, string originalFileName, bool modal)
        {
            WaitDialogViewModelForUpload waitDialogViewModel = new WaitDialogViewModelForUpload(
                provider, cloudSettingsPath, DialogResources.GetDialogString(9239), fileToUpload, projectID, originalFileName);   

            // When the view model reports no dialog is needed, no window is created and the method
            // still returns true.
            if(waitDialogViewModel.NeedToShowDialog())
            {
                WaitDialogForCloudUpload waitDialog = new WaitDialogForCloudUpload();
                waitDialog.DataContext = waitDialogViewModel;
                waitDialog.ShowInTaskbar = false;
                waitDialog.Topmost = true;
                waitDialog.Title = DialogResources.GetDialogString(7054);

                // CloseWindow is a static event on the view model type, which lets
                // CloseCloudUploadDialog close this window without holding a reference to it.
                WaitDialogViewModelForUpload.CloseWindow += new EventHandler(waitDialog.CloseWindow); //close dialog if upload is finished
                // Modal blocks the caller until the upload window closes; non-modal returns at
                // once while the window stays open.
                if (modal)
                {
                    waitDialog.ShowDialog();
                }
                else
                {
                    waitDialog.Show();
                }      
            }

            // True on every path that does not throw, so the result does not report upload
            // success.
            return true;
        }

        public bool IsUploadDialogOpened()
        {
            // Static flag kept on the window class, so it reflects the upload window regardless of
            // which call opened it.
            return WaitDialogForCloudUpload.uploadDialogOpened;
        }

        public void CloseCloudUploadDialog()
        {
            // Raises the static close event the upload window subscribed to.
            WaitDialogViewModelForUpload.InvokeCloseWindow();
        }

        public bool IsLoggedUser(string cloudSettingsPath)
        {
            DirectoryInfo directory = new DirectoryInfo(cloudSettingsPath);
            // Logged in means at least one file exists in the settings folder, so an emptied
            // folder after logout reads as logged out; a missing folder throws.
            return directory.GetFiles().Length != 0;
        }

        //Wait dialog for cloud upload ************************************* END

        //Wait dialog for cloud download ************************************* START
        public string CallBrowseAndDownloadDialog(int provider, string cloudSettingsPath, string defaultDownloadDir)
        {
            BrowseAndDownloadViewModel viewModel = new BrowseAndDownloadViewModel(provider, cloudSettingsPath, defaultDownloadDir);

            BrowseAndDownloadWindow downloadWindow = new BrowseAndDownloadWindow();
            downloadWindow.DataContext = viewModel;
            downloadWindow.Title = DialogResources.GetDialogString(9240);

            // Lets the view model close the window once a project is picked for opening.
            viewModel.CloseDialogAndOpenProject += new EventHandler(downloadWindow.CloseDialogAndOpenProFile);

            downloadWindow.ShowDialog();

            // Read after the window closes; it holds whatever the view model last stored.
            return viewModel.SelectedPath;
        }
        //Wait dialog for cloud download ************************************* END




        //Init XML ************************************* START
        public bool InitResourceStrings(string xmlPath)
        {
            // With no file, the method returns false and DialogResources keeps its current
            // strings.
            if (File.Exists(xmlPath))
            {
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ResourceStrings));

                using (FileStream reader = new FileStream(xmlPath, FileMode.Open, FileAccess.Read))
                {
                    // Replaces the whole static resource set; a malformed file makes Deserialize
                    // throw before the assignment, leaving the old set in place.
                    DialogResources.Resources = (ResourceStrings)xmlSerializer.Deserialize(reader);
                }
                return true;
            }

            return false;
        }

        //Init XML ************************************* END


        //Wait for registry to be set ************************************* START
        public bool CallWaitDialogTillResistrySet(string registryKeyPath, string registryKeyName, string msgToShow, string dlgTitle)
        {
            WaitDialogTillRegisrtySetViewModel viewmodel = new WaitDialogTillRegisrtySetViewModel(registryKeyPath, registryKeyName, msgToShow);

            WaitDialogTillRegistrySet dialogWindow = new WaitDialogTillRegistrySet();
            dialogWindow.DataContext = viewmodel;
            dialogWindow.Topmost = true;
            dialogWindow.Title = dlgTitle;

            // Subscribed before the blocking ShowDialog so the view model can close the window
            // once the registry value appears.
            viewmodel.WindowCanBeClosed += new EventHandler(dialogWindow.CloseDialog);

            dialogWindow.ShowDialog();

            // Tells the caller whether the value was set while the dialog waited, as opposed to
            // the dialog being closed some other way.
            return viewmodel.RegistryWasSetAutomatically;
        }
        //Wait for registry to be set ************************************* END



        public byte[] UnicodeToMBCS(String source)
        {
            // The same Encoding.Default is used in both methods, so bytes from UnicodeToMBCS
            // decode back through MBCSToUnicode; a null source throws ArgumentNullException.
            return Encoding.Default.GetBytes(source);
        }

        public String MBCSToUnicode(byte[] bytes)
        {
            return Encoding.Default.GetString(bytes);
        }
    }


}
