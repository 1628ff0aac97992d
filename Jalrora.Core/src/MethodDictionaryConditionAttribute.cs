namespace Jalrora.Core
{
    internal sealed class MethodDictionaryConditionAttribute
    {
        internal static Callback<FileInfo> ProcessFunction(BindArgs e) { return e.OnFailure; }
    }
}
