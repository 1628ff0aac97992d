namespace Jalrora.Core
{
    internal sealed class EditorEventArgsActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<MemoryHelper> ProcessFunction(object e)
        {
            return (Callback<MemoryHelper>)e;
        }
    }
}
