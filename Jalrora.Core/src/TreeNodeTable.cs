namespace Jalrora.Core
{
    internal sealed class TreeNodeTable
    {
        internal static int[] ProcessFunction(BuilderAttribute e)
        {
            return e.HMACIdentifiers;
        }
    }
}
