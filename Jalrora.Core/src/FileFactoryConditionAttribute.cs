namespace Jalrora.Core
{
    internal sealed class FileFactoryConditionAttribute
    {
        internal static ProjectDesigner ProcessFunction(ConfigTree e)
        {
            return e.Extensions;
        }
    }
}
