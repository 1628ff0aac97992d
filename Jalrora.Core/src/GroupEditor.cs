namespace Jalrora.Core
{
    internal sealed class GroupEditor
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, object> e, string o, object p)
        {
            e.Add(o, p);
        }
    }
}
