namespace Jalrora.Core
{
    internal sealed class ServerStackConditionAttribute
    {
    }
}
