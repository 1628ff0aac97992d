namespace Jalrora.Core
{
    internal sealed class ComponentAttributeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<StoreStack> ProcessFunction(object e)
        {
            return (QueueLayout<StoreStack>)e;
        }
    }
}
