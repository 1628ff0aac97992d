using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class OptionsTableConditionAttribute
    {
        internal static PackageHelper[] ProcessFunction(List<PackageHelper> e)
        {
            return e.ToArray();
        }
    }
}
