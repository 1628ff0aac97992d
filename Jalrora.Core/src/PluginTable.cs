namespace Jalrora.Core
{
    /// <summary>
    /// How AddinInvoker opens its file: for reading an existing file, or for writing a new one.
    /// </summary>
    public enum PluginTable
    {
        Read = 1,
        Write = 2,
    }
}
