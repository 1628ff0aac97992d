namespace Jalrora.Core
{
    internal sealed class AssemblyLoaderActionInfo
    {
        internal static PageSet ProcessFunction(object e)
        {
            return (PageSet)e;
        }
    }
}
