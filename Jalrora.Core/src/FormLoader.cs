using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FormLoader
    {
        internal static int ProcessFunction(Dictionary<string, ViewCollection> e)
        {
            return e.Count;
        }
    }
}
