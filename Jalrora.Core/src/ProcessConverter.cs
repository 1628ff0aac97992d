namespace Jalrora.Core
{
    internal sealed class ProcessConverter
    {
        /// <summary>
        /// The registry key of a type: its full name.
        /// </summary>
        internal static string ProcessFunction(System.Type e)
        {
            return e.FullName;
        }
    }
}
