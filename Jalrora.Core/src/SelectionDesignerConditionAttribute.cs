namespace Jalrora.Core
{
    internal sealed class SelectionDesignerConditionAttribute
    {
        internal static string ProcessFunction(DriveInvoker e)
        {
            return e.Format;
        }
    }
}
