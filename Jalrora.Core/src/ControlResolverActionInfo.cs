namespace Jalrora.Core
{
    internal sealed class ControlResolverActionInfo
    {
        /// <summary>
        /// Clears the caller's nullable variable so HasValue becomes false.
        /// </summary>
        internal static void ProcessFunction(ref WindowLoader? e)
        {
            e = null;
        }
    }
}
