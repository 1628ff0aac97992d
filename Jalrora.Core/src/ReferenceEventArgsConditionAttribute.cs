namespace Jalrora.Core
{
    internal sealed class ReferenceEventArgsConditionAttribute
    {
        internal static bool ProcessFunction(System.Type e, System.Type o)
        {
            return e == o;
        }
    }
}
