/*
 * Returns the Index of a process factory as is; no bounds are checked, so callers must validate it
 * before indexing with it.
 */
namespace Jalrora.Core
{
    /// <summary>The device dictionary condition attribute.</summary>
    internal sealed class DeviceDictionaryConditionAttribute
    {
        internal static int ProcessFunction(ProcessFactory e)
        {
            return e.Index;
        }
        protected internal static readonly DeviceDictionaryConditionAttribute lastName;
    }
}
