namespace Jalrora.Core
{
    /// <summary>
    /// Builds the exception for one STUN error code from the error response.
    /// </summary>
    internal delegate VectorLayout PluginSet(WindowService e);
}
