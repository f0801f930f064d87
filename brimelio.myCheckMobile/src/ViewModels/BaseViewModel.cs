/*
 * Gives view models a shared enabled and loading state, and wraps their actions in commands that
 * all run through the three-argument ExecuteAsync. The outermost call disables the view model,
 * starts a delayed loading indicator, runs the work, and restores both flags in finally.
 * _disabledIndex counts Disable calls, so TryEnable re-enables only when the count falls to zero,
 * unless forced.
 */
using AsyncAwaitBestPractices.MVVM;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using static AsyncAwaitBestPractices.MVVM.AsyncCommand;

namespace brimelio.myCheckMobile.ViewModels
{
    public class BaseViewModel : ModelBase, IDisposable
    {
        private Guid _key = Guid.NewGuid();

        public Func<Task>? LoadedActionAsync { get; set; }

        private int _disabledIndex;

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        private bool _isEnabled;
        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public BaseViewModel()
        {
            // InitializeCommands is virtual and runs before a derived constructor body, so
            // overrides must not rely on state that body sets.
            InitializeCommands();
            IsEnabled = true;
        }

        protected virtual void InitializeCommands()
        { }

        #region Dispose

        public virtual void Dispose() => Static.CleanDelegates(this);


        #endregion

        #region Methods

        /// <summary>
        /// Every overload passes withExceptionManagement false, so exceptions propagate to the
        /// AsyncCommand, whose onException handler is Static.OnException; no canExecute is
        /// supplied.
        /// </summary>
        public AsyncCommand<object> XAsyncCommand(Action<object> execute) =>
            new AsyncCommand<object>(
                c => ExecuteAsync(_ => { execute?.Invoke(c); return Task.CompletedTask; }, c, false), null, Static.OnException);

        public AsyncCommand XAsyncCommand(Action execute) =>
            new AsyncCommand(() => ExecuteAsync<object>(_ => { execute?.Invoke(); return Task.CompletedTask; }, null, false), null, Static.OnException);

        public AsyncCommand XAsyncCommand(Func<Task> executeAsync) =>
            new AsyncCommand(() => ExecuteAsync<object>(_ => executeAsync(), null, false), null, Static.OnException);

        public AsyncCommand<TArgument> XAsyncCommand<TArgument>(Func<TArgument, Task> executeAsync) =>
            new AsyncCommand<TArgument>(c => ExecuteAsync(executeAsync, c, false), null, Static.OnException);

        public Task ExecuteAsync(Func<Task> executeAsync, bool withExceptionManagement) =>
            ExecuteAsync<object>(async _ => await executeAsync(), null, withExceptionManagement);

        public Task ExecuteAsync<TArgument>(Func<TArgument, Task> executeAsync, TArgument? argument, bool withExceptionManagement) =>
             ExecuteAsync<TArgument, bool>(async _ => { await executeAsync(_); return true; }, argument, withExceptionManagement);

        public async Task<TResult?> ExecuteAsync<TArgument, TResult>(Func<TArgument?, Task<TResult>> executeAsync, TArgument? argument, bool withExceptionManagement)
        {
            // A call that finds IsEnabled false, such as one nested inside another ExecuteAsync,
            // runs the work without touching the flags; only the call that found it true restores
            // them in finally.
            var noExecutionInProgress = IsEnabled;

            CancellationTokenSource? cancelTask = null;

            try
            {
                if (noExecutionInProgress)
                {
                    Disable();

                    cancelTask = new CancellationTokenSource();

                    // The loading task is not awaited, so the work starts at once while TryLoading
                    // waits in the background.
                    _ = TryLoading(cancelTask.Token).GetAwaiter();
                }

                return await executeAsync(argument);
            }
            catch (Exception e)
            {
                // Forcing re-enables the view model and zeroes the counter; the finally block then
                // decrements 0 to -1, which still counts as zero and is reset.
                TryEnable(true);
                if (withExceptionManagement)
                {
                    Static.OnException(e);
                    return default;
                }

                throw;
            }
            finally
            {
                if (noExecutionInProgress)
                {
                    cancelTask?.Cancel(true);
                    IsLoading = false;
                    TryEnable(false);
                }
            }
        }

        /// <summary>
        /// The delay ignores the token, so IsLoading is set only if the work is still running after
        /// one second and ExecuteAsync has not cancelled by the time the main-thread callback runs.
        /// Any error is swallowed here, as nothing awaits this task.
        /// </summary>
        private async Task TryLoading(CancellationToken token)
        {
            if (IsLoading)
                return;

            try
            {
                await Task.Delay(1000, CancellationToken.None);

                await Static.InvokeOnMainThreadSafeAsync(() =>
                {
                    if (!token.IsCancellationRequested)
                        IsLoading = true;

                    return Task.CompletedTask;
                });
            }
            catch
            { /*nothing*/ }
        }

        /// <summary>
        /// Example: two Disable calls leave the counter at 2; TryEnable(false) drops it to 1 and
        /// keeps the view model disabled, and a second call reaches 0, enables it and resets the
        /// counter.
        /// </summary>
        public void TryEnable(bool force)
        {
            if (force || Interlocked.Decrement(ref _disabledIndex) <= 0)
            {
                IsEnabled = true;
                Interlocked.Exchange(ref _disabledIndex, 0);
            }
        }

        public void Disable()
        {
            Interlocked.Increment(ref _disabledIndex);
            IsEnabled = false;
        }

        #endregion
    }
}
