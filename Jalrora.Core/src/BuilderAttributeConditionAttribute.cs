namespace Jalrora.Core
{
    internal sealed class BuilderAttributeConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, ClientList>.ValueCollection ProcessFunction(System.Collections.Generic.Dictionary<string, ClientList> e)
        {
            return e.Values;
        }
    }
}
