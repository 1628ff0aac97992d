namespace Jalrora.Core
{
    internal sealed class QueueStreamConditionAttribute
    {
        internal static string ProcessFunction(FileDesigner e)
        {
            return e.ErrorText;
        }
    }
}
