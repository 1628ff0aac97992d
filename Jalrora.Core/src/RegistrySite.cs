using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class RegistrySite
    {
        internal static void ProcessFunction(List<short> e, short[] o)
        {
            e.AddRange(o);
        }

        internal static void ProcessFunction(List<short> e, List<short> o)
        {
            e.AddRange(o);
        }
    }
}
