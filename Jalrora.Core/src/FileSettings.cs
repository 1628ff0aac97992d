namespace Jalrora.Core
{
    /// <summary>
    /// Base of the callback argument types; extra values are kept as dynamic properties.
    /// </summary>
    public class FileSettings : VALMEBEX.Dynamic
    {
        /// <summary>
        /// The caller's state object, handed back with the callback.
        /// </summary>
        public object State { get; set; }
    }
}
