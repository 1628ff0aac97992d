namespace Jalrora.Core
{
    internal sealed class IconStreamConditionAttribute
    {
        internal static long ProcessFunction(PackageHelper e)
        {
            return e.ClockRate;
        }
    }
}
