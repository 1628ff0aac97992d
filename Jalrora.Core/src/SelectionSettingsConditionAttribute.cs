namespace Jalrora.Core
{
    internal sealed class SelectionSettingsConditionAttribute
    {
        internal static System.Collections.Generic.List<QueueLayout<EditorFactory>> ProcessFunction()
        {
            return new System.Collections.Generic.List<QueueLayout<EditorFactory>>();
        }
    }
}
