namespace Jalrora.Core
{
    internal sealed class EmulatorQueue
    {
        internal static byte[] ProcessFunction(TextFileSerializer e)
        {
            return e.Buffer;
        }
    }
}
