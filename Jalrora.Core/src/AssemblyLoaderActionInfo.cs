namespace Jalrora.Core
{
    internal sealed class AssemblyLoaderActionInfo
    {
        internal static EmulatedDatagramSocket ProcessFunction(object e)
        {
            return (EmulatedDatagramSocket)e;
        }
    }
}
