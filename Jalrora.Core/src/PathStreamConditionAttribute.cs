namespace Jalrora.Core
{
    internal sealed class PathStreamConditionAttribute
    {
        internal static string ProcessFunction(OutlineSerializer e)
        {
            return e.Mask;
        }
    }
}
