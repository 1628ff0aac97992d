namespace Jalrora.Core
{
    internal sealed class FileToken
    {
        internal static object ProcessFunction()
        {
            return new object();
        }
    }
}
