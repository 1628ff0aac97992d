namespace Jalrora.Core
{
    internal sealed class RegistryTypeConditionAttribute
    {
        internal static System.DateTime ProcessFunction(FileEventArgs e)
        {
            return e.Value;
        }
    }
}
