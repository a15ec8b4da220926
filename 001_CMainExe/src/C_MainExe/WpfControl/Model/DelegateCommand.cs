/*
 * Adapts a delegate to ICommand so that a button runs it with its command parameter.
 */
using System;
using System.Windows.Input;

namespace C_MainExe.WpfControl.Model
{
    /// <summary>
    /// 绑定到按钮的命令，执行时传入 CommandParameter(一般是当前行)
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private Action<object> _execute;

        public DelegateCommand(Action<object> execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// The empty accessors discard subscribers, so no change is ever signalled; CanExecute
        /// always returns true.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // A null delegate passed to the constructor fails here, not at construction.
            _execute(parameter);
        }
    }
}
