namespace Jalrora.Core
{
    internal sealed class DriveServiceActionInfo
    {
        /// <summary>
        /// Replaces the caller's struct with default, leaving every key field null.
        /// </summary>
        internal static void ProcessFunction(ref global::System.Security.Cryptography.RSAParameters e)
        {
            e = default(global::System.Security.Cryptography.RSAParameters);
        }
    }
}
