namespace Jalrora.Core
{
    internal sealed class MethodStack
    {
        internal static void ProcessFunction(OptionsProvider e, byte[] o)
        {
            e.AdditionalInfo = o;
        }
    }
}
