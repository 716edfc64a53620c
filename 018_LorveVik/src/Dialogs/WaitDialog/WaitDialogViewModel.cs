using System;
using System.Windows.Threading;

namespace WPFLibrary.Dialogs.WaitDialog.ViewModel
{
    /// <summary>
    /// Signs in to the provider once the dialog runs: the folder's default user silently, else through the
    /// login dialog; the signed-in user's name is LoggedUser ("" when nobody signed in). CloseWindow ends the dialog.
    /// </summary>
    public class WaitDialogViewModel
    {
        public WaitDialogViewModel(int provider, string cloudSettingsPath, string message)
        {
            Message = message;
            LoggedUser = "";
            Dispatcher.CurrentDispatcher.BeginInvoke(new Action(async () =>
            {
                try
                {
                    CloudManager manager = await CloudProvider.SignIn(provider, cloudSettingsPath);
                    LoggedUser = manager?.User?.Name ?? "";
                }
                finally
                {
                    CloseWindow?.Invoke(this, EventArgs.Empty);
                }
            }));
        }

        public string Message { get; }

        public string LoggedUser { get; private set; }

        public event EventHandler CloseWindow;
    }
}
