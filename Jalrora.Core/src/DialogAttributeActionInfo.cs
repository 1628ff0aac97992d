namespace Jalrora.Core
{
    internal sealed class DialogAttributeActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<PathLayout> ProcessFunction(object e)
        {
            return (Callback<PathLayout>)e;
        }
    }
}
