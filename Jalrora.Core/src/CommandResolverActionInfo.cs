namespace Jalrora.Core
{
    internal sealed class CommandResolverActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<MenuLayout> ProcessFunction(object e)
        {
            return (Callback<MenuLayout>)e;
        }
    }
}
