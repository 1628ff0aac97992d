using System;
namespace Jalrora.Core
{
    internal sealed class MethodService
    {
        internal static void ProcessFunction(EmulatorSite e, Exception o)
        {
            e.Exception = o;
        }
    }
}
