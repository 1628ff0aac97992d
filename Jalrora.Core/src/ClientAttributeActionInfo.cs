namespace Jalrora.Core
{
    internal sealed class ClientAttributeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<FunctionFactory> ProcessFunction(object e)
        {
            return (QueueLayout<FunctionFactory>)e;
        }
    }
}
