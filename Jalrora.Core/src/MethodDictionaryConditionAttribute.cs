namespace Jalrora.Core
{
    internal sealed class MethodDictionaryConditionAttribute
    {
        internal static QueueLayout<FileInfo> ProcessFunction(BindArgs e) { return e.OnFailure; }
    }
}
