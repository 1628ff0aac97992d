namespace Jalrora.Core
{
    internal sealed class OutlineAttribute
    {
        /// <summary>
        /// The shared text encoding, UTF-8 without a byte order mark.
        /// </summary>
        internal static System.Text.Encoding ProcessFunction()
        {
            return System.Text.Encoding.UTF8;
        }
    }
}
