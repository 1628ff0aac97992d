namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection type whose element type is UnsubscribeArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConfigLoader : AssemblyHelper<UnsubscribeArgs>
    {
    }
}
