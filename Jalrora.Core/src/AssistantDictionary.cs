namespace Jalrora.Core
{
    internal sealed class AssistantDictionary
    {
        internal static void ProcessFunction(System.Collections.Generic.List<BitmapTable> e, BitmapTable o)
        {
            e.Add(o);
        }
    }
}
