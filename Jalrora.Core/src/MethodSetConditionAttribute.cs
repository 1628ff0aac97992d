namespace Jalrora.Core
{
    internal sealed class MethodSetConditionAttribute
    {
        internal static System.Security.Cryptography.SHA256Managed ProcessFunction()
        {
            return new System.Security.Cryptography.SHA256Managed();
        }
    }
}
