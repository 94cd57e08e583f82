/*
 * Adapts a parameterless action and an optional availability check to WPF's ICommand for data
 * binding.
 */
using System;
using System.Windows.Input;

namespace Zallevia.Installer.Helper
{
    public class RelayCommand : ICommand
    {
        private readonly Func<bool> _canExecuteEvaluator;

        private readonly Action _methodToExecute;

        public RelayCommand(Action methodToExecute,
            Func<bool> canExecuteEvaluator)
        {
            this._methodToExecute = methodToExecute;
            this._canExecuteEvaluator = canExecuteEvaluator;
        }

        public RelayCommand(Action methodToExecute)
            : this(methodToExecute, null)
        {
        }

        /// <summary>
        /// Forwards subscriptions to CommandManager.RequerySuggested, so WPF re-asks CanExecute
        /// whenever it re-queries commands; this class never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// With no evaluator the command is always enabled; the parameter is ignored here and in
        /// Execute.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (this._canExecuteEvaluator == null)
            {
                return true;
            }

            return this._canExecuteEvaluator();
        }

        public void Execute(object parameter)
        {
            this._methodToExecute();
        }
    }
}
