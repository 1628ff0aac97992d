namespace Jalrora.Core
{
    internal sealed class DomainActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<OptionsContext> ProcessFunction(object e)
        {
            return (Callback<OptionsContext>)e;
        }
    }
}
