namespace Jalrora.Core
{
    internal sealed class IconEditorConditionAttribute
    {
        internal static void ProcessFunction(TurnRequestEventArgs e, MethodSet o)
        {
            e.Refresh = o;
        }
    }
}
