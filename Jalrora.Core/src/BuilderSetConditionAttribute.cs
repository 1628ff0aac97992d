namespace Jalrora.Core
{
    internal sealed class BuilderSetConditionAttribute
    {
        /// <summary>
        /// Fills o with cryptographically strong random bytes.
        /// </summary>
        internal static void ProcessFunction(System.Security.Cryptography.RandomNumberGenerator e, byte[] o)
        {
            e.GetBytes(o);
        }
    }
}
