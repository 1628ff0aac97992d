namespace Jalrora.Core
{
    internal sealed class ReferenceScope
    {
        internal static StunMessage ProcessFunction(ActivityHelper e)
        {
            return e.Response;
        }
    }
}
