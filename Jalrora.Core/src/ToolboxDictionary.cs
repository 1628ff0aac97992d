using System;
namespace Jalrora.Core
{
    internal sealed class ToolboxDictionary
    {
        internal static void ProcessFunction(StreamTree e, Exception o)
        {
            e.Exception = o;
        }
    }
}
