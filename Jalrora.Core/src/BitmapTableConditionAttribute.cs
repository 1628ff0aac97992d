namespace Jalrora.Core
{
    internal sealed class BitmapTableConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, ClientList> e, string o, ref ClientList p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
