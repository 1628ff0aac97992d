namespace Jalrora.Core
{
    internal sealed class OptionsType
    {
        internal static void ProcessFunction(OptionsLoader e, double o)
        {
            e.Value = o;
        }
    }
}
