namespace Jalrora.Core
{
    internal sealed class FunctionServiceConditionAttribute
    {
        /// <summary>
        /// Builds the integer in place from little-endian two's complement bytes.
        /// </summary>
        internal static void ProcessFunction(ref System.Numerics.BigInteger e, byte[] o)
        {
            e = new System.Numerics.BigInteger(o);
        }
    }
}
