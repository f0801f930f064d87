// Stand-in for AsyncAwaitBestPractices' SafeFireAndForget (package AsyncAwaitBestPractices, not served
// here): awaits a task without its caller waiting, and hands an exception to onException (without one,
// the exception is rethrown).
using System;
using System.Threading.Tasks;

namespace AsyncAwaitBestPractices
{
    public static class SafeFireAndForgetExtensions
    {
        public static async void SafeFireAndForget(this Task task, Action<Exception> onException = null, bool continueOnCapturedContext = false)
        {
            try
            {
                await task.ConfigureAwait(continueOnCapturedContext);
            }
            catch (Exception ex) when (onException != null)
            {
                onException(ex);
            }
        }
    }
}
