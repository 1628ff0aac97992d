namespace Jalrora.Core
{
    internal sealed class FileEventArgsConditionAttribute
    {
        internal static AddinScope[] ProcessFunction(StreamDesigner e)
        {
            return e.ServerAddresses;
        }
    }
}
