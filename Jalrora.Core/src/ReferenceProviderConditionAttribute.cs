namespace Jalrora.Core
{
    internal sealed class ReferenceProviderConditionAttribute
    {
        internal static void ProcessFunction(Assembly e, string o)
        {
            e.PeerId = o;
        }
    }
}
