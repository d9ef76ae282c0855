using System;
using System.Windows.Input;

namespace OBDEZA.MobileApps.NewsApp.MHViewModels
{
    /// <summary>
    /// A command that runs an action; it can always execute.
    /// </summary>
    public class MHCommand : ICommand
    {
        private readonly Action _execute;

        public MHCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute();
    }

    /// <summary>
    /// A command that runs an action with the parameter it is executed with.
    /// </summary>
    public class MHCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public MHCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute((T)parameter);
    }
}
