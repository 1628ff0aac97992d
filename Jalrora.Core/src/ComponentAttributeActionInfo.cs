namespace Jalrora.Core
{
    internal sealed class ComponentAttributeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<StoreStack> ProcessFunction(object e)
        {
            return (Callback<StoreStack>)e;
        }
    }
}
