namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection type whose element type is ConnectionSite.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConfigLoader : AssemblyHelper<ConnectionSite>
    {
    }
}
