namespace Jalrora.Core
{
    internal sealed class ViewTable
    {
    }
}
