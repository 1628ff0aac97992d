namespace Jalrora.Core
{
    internal sealed class ProcessSettingsConditionAttribute
    {
        internal static string ProcessFunction(LineLayout e)
        {
            return e.Username;
        }
    }
}
