namespace Jalrora.Core
{
    internal sealed class ReferenceDesignerConditionAttribute
    {
        internal static Callback<DriveScope> ProcessFunction(UnbindArgs e) { return e.OnSuccess; }
    }
}
