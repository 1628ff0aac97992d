namespace Jalrora.Core
{
    internal sealed class ClientLayoutConditionAttribute
    {
    }
}
