namespace Jalrora.Core
{
    internal sealed class ReferenceService
    {
        internal static long ProcessFunction(EmulatorSerializer e)
        {
            return e.MaximumStaticCWND;
        }
    }
}
