namespace Jalrora.Core
{
    internal sealed class GroupEditor
    {
    }
}
