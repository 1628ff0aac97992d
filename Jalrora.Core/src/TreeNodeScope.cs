namespace Jalrora.Core
{
    internal sealed class TreeNodeScope
    {
        internal static void ProcessFunction(FormDictionary e, bool o)
        {
            e.Unrecognized = o;
        }
    }
}
