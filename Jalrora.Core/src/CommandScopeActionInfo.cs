namespace Jalrora.Core
{
    internal sealed class CommandScopeActionInfo
    {
        /// <summary>
        /// Size zero gives an empty array; a negative e throws OverflowException.
        /// </summary>
        internal static IceComponent[] ProcessFunction(int e)
        {
            return new IceComponent[e];
        }
    }
}
