using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FileScope
    {
        internal static bool ProcessFunction(Dictionary<string, NetworkCollection> e, string o)
        {
            return e.Remove(o);
        }
    }
}
