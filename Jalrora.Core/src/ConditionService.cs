namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection type whose element type is UnbindArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConditionService : AssemblyHelper<UnbindArgs>
    {
    }
}
