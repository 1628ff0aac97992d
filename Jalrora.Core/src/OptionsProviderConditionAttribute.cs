namespace Jalrora.Core
{
    internal sealed class OptionsProviderConditionAttribute
    {
        internal static int ProcessFunction(string e, string o)
        {
            return string.CompareOrdinal(e, o);
        }
    }
}
