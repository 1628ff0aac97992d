using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class PcitureLoader
    {
        internal static void ProcessFunction(List<short> e, int o, short[] p)
        {
            e.InsertRange(o, p);
        }

        internal static void ProcessFunction(List<short> e, int o, List<short> p)
        {
            e.InsertRange(o, p);
        }
    }
}
