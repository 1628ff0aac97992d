namespace Jalrora.Core
{
    internal sealed class ReferenceScope
    {
        internal static AddinLoader ProcessFunction(ActivityHelper e)
        {
            return e.Response;
        }
    }
}
