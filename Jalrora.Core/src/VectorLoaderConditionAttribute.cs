namespace Jalrora.Core
{
    internal sealed class VectorLoaderConditionAttribute
    {
        internal static void ProcessFunction(XmlFileInfo e, QueueLayout<PageEventArgs> o)
        {
            e.OnComplete = o;
        }
    }
}
