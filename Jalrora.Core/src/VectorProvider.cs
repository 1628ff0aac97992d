using System;
namespace Jalrora.Core
{
    internal sealed class VectorProvider
    {
        internal static void ProcessFunction(AssistantLoader e, Exception o)
        {
            e.Exception = o;
        }
    }
}
