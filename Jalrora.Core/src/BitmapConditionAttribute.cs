namespace Jalrora.Core
{
    internal sealed class BitmapConditionAttribute
    {
        internal static void ProcessFunction(ActivityQueue e, string o)
        {
            e.CharacterSet = o;
        }
    }
}
