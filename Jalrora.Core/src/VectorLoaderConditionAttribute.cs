namespace Jalrora.Core
{
    internal sealed class VectorLoaderConditionAttribute
    {
        internal static void ProcessFunction(XmlFileInfo e, Callback<PageEventArgs> o)
        {
            e.OnComplete = o;
        }
    }
}
