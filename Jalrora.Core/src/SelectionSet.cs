namespace Jalrora.Core
{
    internal sealed class SelectionSet
    {
        internal static void ProcessFunction(StreamDictionary e, PaneDesigner o)
        {
            e.SourceStream = o;
        }
    }
}
