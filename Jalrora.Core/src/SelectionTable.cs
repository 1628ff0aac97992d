namespace Jalrora.Core
{
    internal sealed class SelectionTable
    {
        internal static string ProcessFunction(DatabaseToken e)
        {
            return e.RelatedAddress;
        }
    }
}
