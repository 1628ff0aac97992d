namespace Jalrora.Core
{
    internal sealed class BitmapSerializerConditionAttribute
    {
        internal static void ProcessFunction(PublishArgs e, QueueLayout<ActivatorDictionary> o)
        {
            e.OnComplete = o;
        }
    }
}
