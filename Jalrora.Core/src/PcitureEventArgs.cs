using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class PcitureEventArgs
    {
        internal static int ProcessFunction(List<string> e)
        {
            return e.Count;
        }
    }
}
