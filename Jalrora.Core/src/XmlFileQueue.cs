namespace Jalrora.Core
{
    internal sealed class XmlFileQueue
    {
        internal static SctpErrorCause[] ProcessFunction(SctpErrorChunk e)
        {
            return e.ErrorCauses;
        }
    }
}
