namespace Jalrora.Core
{
    internal sealed class BuilderLoader
    {
        /// <summary>
        /// Parses a decimal short; throws FormatException or OverflowException on bad text.
        /// </summary>
        internal static short blt(string e)
        {
            return short.Parse(e);
        }
    }
}
