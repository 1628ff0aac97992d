namespace Jalrora.Core
{
    internal sealed class FunctionQueue
    {
        internal static void ProcessFunction(Callback<StreamDictionary> e, StreamDictionary o)
        {
            e(o);
        }
    }
}
