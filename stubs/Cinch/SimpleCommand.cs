// Stand-in for Cinch's SimpleCommand: only the members this program calls.
using System;
using System.Windows.Input;

namespace Cinch
{
    /// <summary>
    /// An ICommand that runs the delegates it is given.
    /// </summary>
    public class SimpleCommand : ICommand
    {
        public Predicate<object> CanExecuteDelegate { get; set; }

        public Action<object> ExecuteDelegate { get; set; }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return CanExecuteDelegate(parameter);
        }

        public void Execute(object parameter)
        {
            ExecuteDelegate(parameter);
        }
    }
}
