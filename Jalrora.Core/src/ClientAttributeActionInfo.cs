namespace Jalrora.Core
{
    internal sealed class ClientAttributeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<FunctionFactory> ProcessFunction(object e)
        {
            return (Callback<FunctionFactory>)e;
        }
    }
}
