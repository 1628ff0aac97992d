namespace Jalrora.Core
{
    internal sealed class BitmapSerializerConditionAttribute
    {
        internal static void ProcessFunction(DeviceDictionary e, QueueLayout<ActivatorDictionary> o)
        {
            e.OnComplete = o;
        }
    }
}
