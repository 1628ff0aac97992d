namespace Jalrora.Core
{
    internal sealed class OptionsLayoutConditionAttribute
    {
        internal static VALMEBEX.WebSync.Message ProcessFunction(string e)
        {
            return new VALMEBEX.WebSync.Message(e);
        }
    }
}
