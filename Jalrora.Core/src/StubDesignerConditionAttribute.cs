namespace Jalrora.Core
{
    internal sealed class StubDesignerConditionAttribute
    {
        internal static void ProcessFunction(TextFileResolver e, StoreStack o)
        {
            e.BindSuccessArgs = o;
        }
    }
}
