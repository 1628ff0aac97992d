namespace Jalrora.Core
{
    internal sealed class RegistryStreamConditionAttribute
    {
        internal static byte[] ProcessFunction(EditorContext e)
        {
            return e.LimitData;
        }
    }
}
