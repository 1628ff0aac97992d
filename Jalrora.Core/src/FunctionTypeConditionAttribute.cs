namespace Jalrora.Core
{
    internal sealed class FunctionTypeConditionAttribute
    {
        internal static bool ProcessFunction(System.Guid e, System.Guid o)
        {
            return e == o;
        }
    }
}
