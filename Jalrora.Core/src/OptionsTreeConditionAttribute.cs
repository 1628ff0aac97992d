namespace Jalrora.Core
{
    internal sealed class OptionsTreeConditionAttribute
    {
        internal static string ProcessFunction(PaneDesigner e)
        {
            return e.SctpProtocol;
        }
    }
}
