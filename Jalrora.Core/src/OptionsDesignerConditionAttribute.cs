namespace Jalrora.Core
{
    internal sealed class OptionsDesignerConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, string o)
        {
            e.DtlsLocalFingerprintAlgorithm = o;
        }
    }
}
