namespace Jalrora.Core
{
    /// <summary>
    /// Arguments passed to the completion callback.
    /// </summary>
    internal sealed class PartitionStack : VALMEBEX.Dynamic
    {
        public PartitionStack()
        {
        }
    }
}
