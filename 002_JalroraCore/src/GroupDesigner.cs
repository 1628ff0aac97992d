namespace Jalrora.Core
{
    internal sealed class GroupDesigner
    {
    }
}
