namespace Jalrora.Core
{
    internal sealed class FunctionContextConditionAttribute
    {
        internal static QueueLayout<MenuItemScope> ProcessFunction(ConditionConverter e)
        {
            return e.OnSuccess;
        }
    }
}
