namespace Jalrora.Core
{
    internal sealed class MethodType
    {
        internal static void ProcessFunction(FormService e, StunMessage o)
        {
            e.Request = o;
        }
    }
}
