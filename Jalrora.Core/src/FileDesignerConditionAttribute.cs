namespace Jalrora.Core
{
    internal sealed class FileDesignerConditionAttribute
    {
        internal static System.Security.Cryptography.HMACSHA1 ProcessFunction(byte[] e)
        {
            return new System.Security.Cryptography.HMACSHA1(e);
        }
    }
}
