namespace Jalrora.Core
{
    internal sealed class CommandLayoutActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<SolutionInfo> ProcessFunction(object e)
        {
            return (QueueLayout<SolutionInfo>)e;
        }
    }
}
