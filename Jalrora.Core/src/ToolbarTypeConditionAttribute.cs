namespace Jalrora.Core
{
    internal sealed class ToolbarTypeConditionAttribute
    {
        internal static string ProcessFunction(PackageHelper e)
        {
            return e.EncodingParameters;
        }
    }
}
