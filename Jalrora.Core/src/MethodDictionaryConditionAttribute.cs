namespace Jalrora.Core
{
    internal sealed class MethodDictionaryConditionAttribute
    {
        internal static QueueLayout<FileInfo> ProcessFunction(TreeNodeSite e) { return e.OnFailure; }
    }
}
