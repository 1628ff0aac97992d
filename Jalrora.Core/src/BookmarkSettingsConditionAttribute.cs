using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class BookmarkSettingsConditionAttribute
    {
        internal static Dictionary<string, QueueStream> ProcessFunction()
        {
            return new Dictionary<string, QueueStream>();
        }
    }
}
