namespace Jalrora.Core
{
    internal sealed class ReferenceCollectionConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, LineLayout> e, string o, ref LineLayout p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
