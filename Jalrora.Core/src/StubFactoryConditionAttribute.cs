namespace Jalrora.Core
{
    internal sealed class StubFactoryConditionAttribute
    {
        internal static bool ProcessFunction(ConfigTree e)
        {
            return e.MissingVersion;
        }
    }
}
