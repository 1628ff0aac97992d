namespace Jalrora.Core
{
    internal sealed class MethodTree
    {
        /// <summary>
        /// The text form of any object (its ToString).
        /// </summary>
        internal static string ProcessFunction(object e)
        {
            return e.ToString();
        }
    }
}
