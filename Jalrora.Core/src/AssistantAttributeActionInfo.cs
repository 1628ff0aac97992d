namespace Jalrora.Core
{
    internal sealed class AssistantAttributeActionInfo
    {
        internal static nuint ProcessFunction(ComponentList[] e)
        {
            return (nuint)e.Length;
        }
    }
}
