namespace Jalrora.Core
{
    internal sealed class RegistryDesignerConditionAttribute
    {
        internal static RegistryContext ProcessFunction(ActionToken e)
        {
            return e.MediaStream;
        }
    }
}
