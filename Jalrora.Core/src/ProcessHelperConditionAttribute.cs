namespace Jalrora.Core
{
    internal sealed class ProcessHelperConditionAttribute
    {
        internal static System.Security.Cryptography.RSACryptoServiceProvider ProcessFunction()
        {
            return new System.Security.Cryptography.RSACryptoServiceProvider();
        }
    }
}
