namespace Jalrora.Core
{
    internal sealed class FormEditor
    {
        internal static Org.BouncyCastle.Math.BigInteger ProcessFunction(int e, byte[] o)
        {
            return new Org.BouncyCastle.Math.BigInteger(e, o);
        }
    }
}
