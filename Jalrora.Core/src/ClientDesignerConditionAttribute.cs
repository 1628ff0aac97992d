namespace Jalrora.Core
{
    internal sealed class ClientDesignerConditionAttribute
    {
        internal static void ProcessFunction(OutlineCollection e, string o)
        {
            e.Value = o;
        }
    }
}
