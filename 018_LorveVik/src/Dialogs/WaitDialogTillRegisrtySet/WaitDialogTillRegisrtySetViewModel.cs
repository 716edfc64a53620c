/*
 * A DispatcherTimer started in the constructor polls on the creating thread, so ticks happen only
 * while that thread's dispatcher runs, for example while the dialog is shown. The timer is stopped
 * before the flag is set and the event is raised, so both happen only once.
 */
using System;
using System.Windows.Threading;
using Microsoft.Win32;

namespace WPFLibrary.Dialogs.WaitDialogTillRegisrtySet.ViewModel
{
    /// <summary>
    /// Looks every half second for the value registryKeyName under HKCU\registryKeyPath; once it is there,
    /// RegistryWasSetAutomatically is true and WindowCanBeClosed ends the dialog.
    /// </summary>
    public class WaitDialogTillRegisrtySetViewModel
    {
        private readonly DispatcherTimer _timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500) };

        public WaitDialogTillRegisrtySetViewModel(string registryKeyPath, string registryKeyName, string msgToShow)
        {
            Message = msgToShow;
            _timer.Tick += (sender, e) =>
            {
                // The key is opened and disposed anew on each tick; a missing key and a missing
                // value both mean waiting another half second.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyPath))
                {
                    if (key?.GetValue(registryKeyName) == null)
                    {
                        return;
                    }
                }
                _timer.Stop();
                RegistryWasSetAutomatically = true;
                WindowCanBeClosed?.Invoke(this, EventArgs.Empty);
            };
            _timer.Start();
        }

        public string Message { get; }

        public bool RegistryWasSetAutomatically { get; private set; }

        public event EventHandler WindowCanBeClosed;
    }
}
