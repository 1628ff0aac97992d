namespace Jalrora.Core
{
    internal sealed class OptionsLayout
    {
        internal static PageDictionary ProcessFunction(EmulatorSerializer e)
        {
            return e.SACKOnReceivedDATA;
        }
    }
}
