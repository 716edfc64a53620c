using System;
using System.Windows.Input;

namespace WPFLibrary.ViewModel
{
    /// <summary>
    /// DelegateCommand egy olyan command, helyettem biztosítja
    /// a CanExecuteChanged eseményt és ez keresztül hívatja a
    /// CanExecute delegate-et
    /// </summary>
    public class DelegateCommand : System.Windows.Input.ICommand
    {
        /// <summary>
        /// Az Execute művelet típusa
        /// </summary>
        private readonly Action<object> _execute;

        /// <summary>
        /// A CanExecute művelet típusa
        /// </summary>
        private readonly Func<object, bool> _canExecute;

        /// <summary>
        /// Létrehozza a DelegateCommand objektumot, mely kizárólag Execute műveletet tartalmaz.
        /// </summary>
        /// <param name="execute">Az Execute művelet típusa.</param>
        public DelegateCommand(Action<object> execute)
            : this(null, execute)
        {

        }

        /// <summary>
        /// Létrehozza (konstruálja) a DelegateCommand objektumot, paraméterül kapott CanExecute és Execute műveletekkel.
        /// </summary>
        /// <param name="canExecute">A CanExecute művelet típusa.</param>
        /// <param name="execute">Az Execute művelet típusa.</param>
        public DelegateCommand(Func<object, bool> canExecute, Action<object> execute)
        {
            // A command without an Execute action could never run, so the constructor refuses a
            // null one here rather than failing later on click.
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>
        /// Meghívódik a command végrehajtása előtt, hogy eldöntse, hogy a command végrehajtható-e vagy sem.
        /// </summary>
        /// <param name="parameter">A command számára a canExecute művelethez átadott adat.</param>
        /// <returns>true, ha a command végrehajtható; false, ha nem.</returns>
        public bool CanExecute(object parameter)
        {
            // With no CanExecute delegate the command is always enabled.
            return _canExecute == null ? true : _canExecute(parameter);
        }

        /// <summary>
        /// Meghívódik, amikor a command meghívásra kerül.
        /// </summary>
        /// <param name="parameter">A command-hoz rendelt paraméter.</param>
        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        /// <summary>
        /// CanExecute eseménykezelő, a DelegateCommand objektumnak, mely a click lekezelésének esemény outputját fogadja.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                // The event is forwarded to CommandManager.RequerySuggested, so WPF decides when
                // to requery; handlers are not stored on this object and no manual raise method
                // exists.
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }
    }
}
