using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ServerSetConditionAttribute
    {
        internal static List<VectorAttribute> ProcessFunction()
        {
            return new List<VectorAttribute>();
        }
    }
}
