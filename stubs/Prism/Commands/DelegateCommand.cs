/*
 * Stand-in for Prism's DelegateCommand and DelegateCommand<T> (Prism is not served): a command that
 * runs the method it was made with, the second one with the command parameter. The app's commands
 * can always run, so CanExecuteChanged is never raised.
 */
using System;
using System.Windows.Input;

namespace Prism.Commands
{
    public class DelegateCommand : ICommand
    {
        readonly Action _executeMethod;

        public DelegateCommand(Action executeMethod)
        {
            _executeMethod = executeMethod;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _executeMethod();
    }

    public class DelegateCommand<T> : ICommand
    {
        readonly Action<T> _executeMethod;

        public DelegateCommand(Action<T> executeMethod)
        {
            _executeMethod = executeMethod;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _executeMethod((T)parameter);
    }
}
