namespace Jalrora.Core
{
    internal sealed class ToolboxToken
    {
        internal static Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters ProcessFunction(Org.BouncyCastle.Math.BigInteger e, Org.BouncyCastle.Math.BigInteger o, Org.BouncyCastle.Math.BigInteger p, Org.BouncyCastle.Math.BigInteger q, Org.BouncyCastle.Math.BigInteger r, Org.BouncyCastle.Math.BigInteger s, Org.BouncyCastle.Math.BigInteger t, Org.BouncyCastle.Math.BigInteger u)
        {
            return new Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters(e, o, p, q, r, s, t, u);
        }
    }
}
