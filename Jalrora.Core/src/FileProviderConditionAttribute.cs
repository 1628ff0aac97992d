using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FileProviderConditionAttribute
    {
        internal static void ProcessFunction(List<PathSettings> e, PathSettings o)
        {
            e.Add(o);
        }
    }
}
