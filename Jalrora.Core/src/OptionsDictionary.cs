namespace Jalrora.Core
{
    internal sealed class OptionsDictionary
    {
        internal static void ProcessFunction(System.IO.FileStream e)
        {
            e.Dispose();
        }
    }
}
