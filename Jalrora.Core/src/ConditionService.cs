namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection type whose element type is PartitionOptions.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConditionService : AssemblyHelper<PartitionOptions>
    {
    }
}
