namespace Jalrora.Core
{
    internal sealed class VectorCollection
    {
        internal static ActionCollection ProcessFunction(System.Collections.Generic.Dictionary<string, ActionCollection> e, string o)
        {
            return e[o];
        }
    }
}
