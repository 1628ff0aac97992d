namespace Jalrora.Core
{
    internal sealed class SelectionFactoryConditionAttribute
    {
        internal static byte[] ProcessFunction(NodeHelper e)
        {
            return e.Raw;
        }
    }
}
