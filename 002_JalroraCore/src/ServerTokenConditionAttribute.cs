namespace Jalrora.Core
{
    internal sealed class ServerTokenConditionAttribute
    {
    }
}
