namespace Jalrora.Core
{
    internal sealed class FormHelper
    {
        internal static AddinLoader ProcessFunction(NetworkCollection e)
        {
            return e.Request;
        }
    }
}
