namespace Jalrora.Core
{
    internal sealed class OptionsDesignerConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, string o)
        {
            e.DtlsLocalFingerprintAlgorithm = o;
        }
    }
}
