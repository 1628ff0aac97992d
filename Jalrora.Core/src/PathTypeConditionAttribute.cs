using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class PathTypeConditionAttribute
    {
        internal static NetworkCollection ProcessFunction(ref List<NetworkCollection>.Enumerator e)
        {
            return e.Current;
        }
    }
}
