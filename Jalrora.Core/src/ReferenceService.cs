namespace Jalrora.Core
{
    internal sealed class ReferenceService
    {
        internal static long ProcessFunction(SctpAssociation e)
        {
            return e.MaximumStaticCWND;
        }
    }
}
