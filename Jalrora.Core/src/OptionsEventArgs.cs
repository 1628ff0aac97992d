namespace Jalrora.Core
{
    internal sealed class OptionsEventArgs
    {
        internal static void ProcessFunction(System.Security.Cryptography.RijndaelManaged e, int o)
        {
            e.BlockSize = o;
        }
    }
}
