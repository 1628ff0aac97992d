namespace Jalrora.Core
{
    internal sealed class FunctionDesignerConditionAttribute
    {
        internal static bool ProcessFunction(TextFileResolver e)
        {
            return e.BindSuccess;
        }
    }
}
