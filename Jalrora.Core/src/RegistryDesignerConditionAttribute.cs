namespace Jalrora.Core
{
    internal sealed class RegistryDesignerConditionAttribute
    {
        internal static MediaStream ProcessFunction(ActionToken e)
        {
            return e.MediaStream;
        }
    }
}
