using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class StreamTypeConditionAttribute
    {
        internal static string ProcessFunction(ref Dictionary<string, NetworkCollection>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
    }
}
