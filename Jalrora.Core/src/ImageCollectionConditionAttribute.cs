using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ImageCollectionConditionAttribute
    {
        internal static Dictionary<string, QueueStream>.KeyCollection ProcessFunction(Dictionary<string, QueueStream> e)
        {
            return e.Keys;
        }
    }
}
