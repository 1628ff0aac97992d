using System;
namespace Jalrora.Core
{
    internal sealed class GroupContext
    {
        internal static void ProcessFunction(EmulatorLoader e, Exception o)
        {
            e.Exception = o;
        }
    }
}
