namespace Jalrora.Core
{
    internal sealed class AddinStreamActionInfo
    {
        internal static Form ProcessFunction(TextFileSet e)
        {
            return (Form)e;
        }
    }
}
