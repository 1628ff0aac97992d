namespace Jalrora.Core
{
    internal sealed class DirectoryResolverActionInfo
    {
        /// <summary>
        /// Forwards to the MethodAttribute overload returning bool, adding no checks.
        /// </summary>
        internal static bool ProcessFunction(MethodAttribute e, MethodAttribute o)
        {
            return MethodAttribute.RemoveServer(e, o);
        }
    }
}
