namespace Jalrora.Core
{
    internal sealed class MethodDictionary
    {
        internal static void ProcessFunction(BuilderCollection e, int? o)
        {
            e.SdpMediaIndex = o;
        }
    }
}
