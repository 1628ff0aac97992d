namespace Jalrora.Core
{
    internal sealed class FormCollection
    {
        internal static void ProcessFunction(System.Security.Cryptography.RijndaelManaged e, System.Security.Cryptography.CipherMode o)
        {
            e.Mode = o;
        }
    }
}
