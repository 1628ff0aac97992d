namespace Jalrora.Core
{
    internal sealed class SelectionCollection
    {
        internal static void ProcessFunction(DriveService e, string o)
        {
            e.Reason = o;
        }
    }
}
