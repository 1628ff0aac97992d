namespace Jalrora.Core
{
    internal sealed class IconFactoryConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, ClientList> e)
        {
            return e.Count;
        }
    }
}
