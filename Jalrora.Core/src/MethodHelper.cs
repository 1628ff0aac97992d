namespace Jalrora.Core
{
    internal sealed class MethodHelper
    {
        internal static long ProcessFunction(SctpAssociation e)
        {
            return e.MyVerificationTag;
        }
    }
}
