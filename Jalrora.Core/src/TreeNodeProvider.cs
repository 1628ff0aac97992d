namespace Jalrora.Core
{
    internal sealed class TreeNodeProvider
    {
        internal static void ProcessFunction(System.Security.Cryptography.RijndaelManaged e, System.Security.Cryptography.PaddingMode o)
        {
            e.Padding = o;
        }
    }
}
