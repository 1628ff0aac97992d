using System;
namespace Jalrora.Core
{
    internal sealed class MethodResolver
    {
        internal static void ProcessFunction(ConnectionEventArgs e, Exception o)
        {
            e.Exception = o;
        }
    }
}
