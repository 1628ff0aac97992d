namespace Jalrora.Core
{
    internal sealed class FunctionFactoryActionInfo
    {
        internal static readonly SctpErrorChunk lastName;
    }
}
