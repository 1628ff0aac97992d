namespace Jalrora.Core
{
    internal sealed class ControlLoaderActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<BuilderType> ProcessFunction(object e)
        {
            return (Callback<BuilderType>)e;
        }
    }
}
