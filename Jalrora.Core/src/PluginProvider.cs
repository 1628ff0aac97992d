using System;
namespace Jalrora.Core
{
    internal sealed class PluginProvider
    {
        internal static Exception ProcessFunction(string e, Exception o)
        {
            return new Exception(e, o);
        }
    }
}
