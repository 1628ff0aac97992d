namespace Jalrora.Core
{
    internal sealed class GroupLayout
    {
    }
}
