using System;
namespace Jalrora.Core
{
    internal sealed class OptionsScope
    {
        internal static void ProcessFunction(ref DateTime e, int o, int p, int q, int r, int s, int t)
        {
            e = new DateTime(o, p, q, r, s, t);
        }
    }
}
