namespace Jalrora.Core
{
    internal sealed class ReferenceTable
    {
        internal static void ProcessFunction(ViewInfo e, short o)
        {
            e.PayloadType = o;
        }
    }
}
