namespace Jalrora.Core
{
    internal sealed class AssistantStream
    {
        internal static StoreAttribute[] ProcessFunction(FunctionOptions e)
        {
            return e.PreferredCipherSuites;
        }
    }
}
