namespace Jalrora.Core
{
    internal sealed class ImageCollection
    {
        /// <summary>
        /// Runs the callback once with the state, after the delay in milliseconds, on a pool thread.
        /// </summary>
        internal static void ProcessFunction(Callback<object> e, int o, object p)
        {
            System.Threading.Tasks.Task.Delay(o).ContinueWith(t => e(p));
        }
    }
}
