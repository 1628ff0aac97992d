namespace Jalrora.Core
{
    internal sealed class ReferenceDesignerConditionAttribute
    {
        internal static QueueLayout<DriveScope> ProcessFunction(UnbindArgs e) { return e.OnSuccess; }
    }
}
