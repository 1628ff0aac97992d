namespace Jalrora.Core
{
    internal sealed class CommandLayoutActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<SolutionInfo> ProcessFunction(object e)
        {
            return (Callback<SolutionInfo>)e;
        }
    }
}
