namespace Jalrora.Core
{
    internal sealed class GroupSettings
    {
    }
}
