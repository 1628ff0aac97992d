namespace Jalrora.Core
{
    internal sealed class ReferenceSiteConditionAttribute
    {
        internal static ClientList[] ProcessFunction(System.Collections.Generic.List<ClientList> e)
        {
            return e.ToArray();
        }
    }
}
