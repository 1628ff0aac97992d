namespace Jalrora.Core
{
    internal class OutlineTable
    {
    }
}
