namespace Jalrora.Core
{
    internal sealed class BitmapCollectionConditionAttribute
    {
        internal static PresenceUser[] ProcessFunction(System.Collections.Generic.List<PresenceUser> e)
        {
            return e.ToArray();
        }
    }
}
