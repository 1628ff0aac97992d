namespace Jalrora.Core
{
    internal sealed class GroupFactoryActionInfo
    {
        internal static readonly PartitionService lastName;
    }
}
