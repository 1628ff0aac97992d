namespace Jalrora.Core
{
    internal sealed class WindowCollection
    {
        /// <summary>
        /// Unwraps the value; an empty nullable throws InvalidOperationException.
        /// </summary>
        internal static long ProcessFunction(ref long? e)
        {
            return e.Value;
        }
    }
}
