namespace Jalrora.Core
{
    internal sealed class ToolboxManagerConditionAttribute
    {
        internal static string ProcessFunction(FunctionEventArgs e)
        {
            return e.TurnPassword;
        }
    }
}
