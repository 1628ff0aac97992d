using System;
namespace Jalrora.Core
{
    internal sealed class AssistantListActionInfo
    {
        internal static UIntPtr ProcessFunction(SolutionInvoker[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
