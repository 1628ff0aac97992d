namespace Jalrora.Core
{
    internal sealed class PcitureEditorConditionAttribute
    {
        internal static string ProcessFunction(PackageHelper e)
        {
            return e.EncodingName;
        }
    }
}
