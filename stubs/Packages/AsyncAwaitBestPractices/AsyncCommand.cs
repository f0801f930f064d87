// Stand-in for AsyncAwaitBestPractices.MVVM's AsyncCommand (package AsyncAwaitBestPractices, not served
// here): an ICommand that runs a Task, fire-and-forget, handing its exception to onException.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace AsyncAwaitBestPractices.MVVM
{
    /// <summary>
    /// A plain event, so CanExecuteChanged holds its handlers strongly in this stub, unlike the
    /// package, whose commands keep these handlers through a weak event manager.
    /// </summary>
    public class AsyncCommand : ICommand
    {
        readonly Func<Task> execute;
        readonly Func<object, bool> canExecute;
        readonly Action<Exception> onException;
        readonly bool continueOnCapturedContext;

        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null, bool continueOnCapturedContext = false)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
            this.onException = onException;
            this.continueOnCapturedContext = continueOnCapturedContext;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => canExecute?.Invoke(parameter) ?? true;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        public Task ExecuteAsync() => execute();

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                ExecuteAsync().SafeFireAndForget(onException, continueOnCapturedContext);
        }
    }

    public class AsyncCommand<T> : ICommand
    {
        readonly Func<T, Task> execute;
        readonly Func<object, bool> canExecute;
        readonly Action<Exception> onException;
        readonly bool continueOnCapturedContext;

        public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null, bool continueOnCapturedContext = false)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
            this.onException = onException;
            this.continueOnCapturedContext = continueOnCapturedContext;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => canExecute?.Invoke(parameter) ?? true;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        public Task ExecuteAsync(T parameter) => execute(parameter);

        /// <summary>
        /// A parameter that is not a T throws InvalidCastException here, and a null one passes
        /// default even for a value type T; the package's command throws its own
        /// InvalidCommandParameterException in both cases.
        /// </summary>
        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                ExecuteAsync(parameter == null ? default : (T)parameter).SafeFireAndForget(onException, continueOnCapturedContext);
        }
    }
}
