namespace Jalrora.Core
{
    internal sealed class CommandScopeActionInfo
    {
        /// <summary>
        /// Size zero gives an empty array; a negative e throws OverflowException.
        /// </summary>
        internal static DiskStream[] ProcessFunction(int e)
        {
            return new DiskStream[e];
        }
    }
}
