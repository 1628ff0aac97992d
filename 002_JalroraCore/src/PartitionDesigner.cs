namespace Jalrora.Core
{
    internal class PartitionDesigner
    {
    }
}
