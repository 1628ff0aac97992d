namespace Jalrora.Core
{
    /// <summary>
    /// Builds one attribute kind from received bytes.
    /// </summary>
    internal delegate TextFileSet StreamProvider(EditorContext e);
}
