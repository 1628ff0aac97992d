namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a stream's OnProgress event; it adds nothing to StreamDictionary.
    /// </summary>
    public class ProjectEventArgs : StreamDictionary
    {
    }
}
