namespace Jalrora.Core
{
    /// <summary>
    /// Builds one attribute kind from received bytes.
    /// </summary>
    internal delegate StunAttribute StreamProvider(EditorContext e);
}
