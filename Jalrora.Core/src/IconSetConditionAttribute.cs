namespace Jalrora.Core
{
    internal sealed class IconSetConditionAttribute
    {
        internal static void ProcessFunction(ImageScope e, bool o) { e.IsResubscribe = o; }
    }
}
