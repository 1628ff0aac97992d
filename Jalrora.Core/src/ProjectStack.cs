namespace Jalrora.Core
{
    internal sealed class ProjectStack
    {
        /// <summary>
        /// Parses e as a number written in base o (2, 8, 10 or 16).
        /// </summary>
        internal static int ProcessFunction(string e, int o)
        {
            return System.Convert.ToInt32(e, o);
        }
    }
}
