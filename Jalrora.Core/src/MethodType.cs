namespace Jalrora.Core
{
    internal sealed class MethodType
    {
        internal static void ProcessFunction(FormService e, AddinLoader o)
        {
            e.Request = o;
        }
    }
}
