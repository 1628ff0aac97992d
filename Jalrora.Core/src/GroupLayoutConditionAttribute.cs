namespace Jalrora.Core
{
    internal sealed class GroupLayoutConditionAttribute
    {
        internal static void ProcessFunction(OptionsInvoker e, string o)
        {
            e.Username = o;
        }
    }
}
