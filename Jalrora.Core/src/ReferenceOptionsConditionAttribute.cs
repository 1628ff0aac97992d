namespace Jalrora.Core
{
    internal sealed class ReferenceOptionsConditionAttribute
    {
        internal static void ProcessFunction(FileDesigner e, OutlineToken o)
        {
            e.Transport = o;
        }
    }
}
