namespace Jalrora.Core
{
    internal sealed class FormTokenConditionAttribute
    {
        internal static bool ProcessFunction(TurnServer e)
        {
            return e.StaleNonceSecurity;
        }
    }
}
