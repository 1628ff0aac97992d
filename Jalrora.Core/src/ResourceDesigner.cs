namespace Jalrora.Core
{
    internal sealed class ResourceDesigner
    {
        internal static void ProcessFunction(Callback<ReferenceLoader> e, ReferenceLoader o)
        {
            e(o);
        }
    }
}
