namespace Jalrora.Core
{
    internal sealed class FunctionType
    {
        internal static void ProcessFunction(StreamDictionary e, ViewInfo[] o)
        {
            e.Views = o;
        }
    }
}
