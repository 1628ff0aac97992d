namespace Jalrora.Core
{
    internal sealed class ProcessEditor
    {
        internal static void ProcessFunction(ImageLoader e, AddinScope o)
        {
            e.RemoteAddress = o;
        }
    }
}
