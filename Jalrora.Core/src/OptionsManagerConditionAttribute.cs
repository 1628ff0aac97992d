namespace Jalrora.Core
{
    internal sealed class OptionsManagerConditionAttribute
    {
        internal static bool ProcessFunction(FormDictionary e)
        {
            return e.Unrecognized;
        }
    }
}
