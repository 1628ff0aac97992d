using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FormSettings
    {
        internal static short[] ProcessFunction(List<short> e)
        {
            return e.ToArray();
        }
    }
}
