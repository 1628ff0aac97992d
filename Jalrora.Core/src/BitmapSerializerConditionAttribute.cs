namespace Jalrora.Core
{
    internal sealed class BitmapSerializerConditionAttribute
    {
        internal static void ProcessFunction(PublishArgs e, Callback<ActivatorDictionary> o)
        {
            e.OnComplete = o;
        }
    }
}
