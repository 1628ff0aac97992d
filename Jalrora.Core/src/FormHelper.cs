namespace Jalrora.Core
{
    internal sealed class FormHelper
    {
        internal static StunMessage ProcessFunction(NetworkCollection e)
        {
            return e.Request;
        }
    }
}
