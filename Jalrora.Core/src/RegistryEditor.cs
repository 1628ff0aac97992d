namespace Jalrora.Core
{
    internal sealed class RegistryEditor
    {
        internal static string ProcessFunction(DialogTree e)
        {
            return e.Reason;
        }
    }
}
