namespace Jalrora.Core
{
    internal class PartitionType
    {
    }
}
