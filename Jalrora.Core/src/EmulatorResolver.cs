using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class EmulatorResolver
    {
        internal static ViewCollection ProcessFunction(Dictionary<string, ViewCollection> e, string o)
        {
            return e[o];
        }
    }
}
