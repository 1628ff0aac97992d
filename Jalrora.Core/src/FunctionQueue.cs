namespace Jalrora.Core
{
    internal sealed class FunctionQueue
    {
        internal static void ProcessFunction(QueueLayout<StreamDictionary> e, StreamDictionary o)
        {
            e(o);
        }
    }
}
