using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FileProviderConditionAttribute
    {
        internal static void ProcessFunction(List<HostCandidate> e, HostCandidate o)
        {
            e.Add(o);
        }
    }
}
