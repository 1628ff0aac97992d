namespace Jalrora.Core
{
    internal sealed class OptionsOptionsConditionAttribute
    {
        internal static string ProcessFunction(ProcessFactory e)
        {
            return e.Host;
        }
    }
}
