using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ProjectLayoutConditionAttribute
    {
        internal static bool ProcessFunction(Dictionary<string, QueueStream> e, string o, ref QueueStream p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
