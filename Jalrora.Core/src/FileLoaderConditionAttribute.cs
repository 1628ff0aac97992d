namespace Jalrora.Core
{
    internal sealed class FileLoaderConditionAttribute
    {
        /// <summary>
        /// Modular exponentiation: e to the power o, modulo p.
        /// </summary>
        internal static System.Numerics.BigInteger ProcessFunction(System.Numerics.BigInteger e, System.Numerics.BigInteger o, System.Numerics.BigInteger p)
        {
            return System.Numerics.BigInteger.ModPow(e, o, p);
        }
    }
}
