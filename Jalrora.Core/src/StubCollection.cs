using System;
namespace Jalrora.Core
{
    internal sealed class StubCollection
    {
        /// <summary>
        /// Text form of a transaction id, used as a dictionary key.
        /// </summary>
        internal static string ProcessFunction(byte[] e)
        {
            return BitConverter.ToString(e);
        }
    }
}
