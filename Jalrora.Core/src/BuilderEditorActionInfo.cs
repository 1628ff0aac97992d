namespace Jalrora.Core
{
    internal sealed class BuilderEditorActionInfo
    {
        internal static QueueLayout<IconType> ProcessFunction(System.Delegate e) { return (QueueLayout<IconType>)e; }
    }
}
