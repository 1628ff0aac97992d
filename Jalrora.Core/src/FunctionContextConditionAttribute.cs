namespace Jalrora.Core
{
    internal sealed class FunctionContextConditionAttribute
    {
        internal static Callback<MenuItemScope> ProcessFunction(ConditionConverter e)
        {
            return e.OnSuccess;
        }
    }
}
