namespace Jalrora.Core
{
    internal sealed class ConfigTreeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<ProcessType> ProcessFunction(object e)
        {
            return (Callback<ProcessType>)e;
        }
    }
}
