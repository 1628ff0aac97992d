using System;
namespace Jalrora.Core
{
    internal sealed class ToolboxOptions
    {
        internal static void ProcessFunction(float[] e, int o, float[] p, int q, int r)
        {
            Array.Copy(e, o, p, q, r);
        }

        internal static void ProcessFunction(byte[] e, int o, byte[] p, int q, int r)
        {
            Buffer.BlockCopy(e, o, p, q, r);
        }
    }
}
