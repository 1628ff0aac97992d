namespace Jalrora.Core
{
    internal sealed class MethodHelper
    {
        internal static long ProcessFunction(EmulatorSerializer e)
        {
            return e.MyVerificationTag;
        }
    }
}
