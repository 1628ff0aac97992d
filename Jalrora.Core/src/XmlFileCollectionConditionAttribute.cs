using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class XmlFileCollectionConditionAttribute
    {
        internal static bool ProcessFunction(ref Dictionary<string, NetworkCollection>.KeyCollection.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
