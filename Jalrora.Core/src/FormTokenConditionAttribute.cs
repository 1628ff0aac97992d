namespace Jalrora.Core
{
    internal sealed class FormTokenConditionAttribute
    {
        internal static bool ProcessFunction(AssemblySet e)
        {
            return e.StaleNonceSecurity;
        }
    }
}
