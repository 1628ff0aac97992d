namespace Jalrora.Core
{
    internal sealed class FileSite
    {
        internal static System.Collections.Specialized.NameValueCollection ProcessFunction()
        {
            return new System.Collections.Specialized.NameValueCollection();
        }
    }
}
