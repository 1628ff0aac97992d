namespace VALMEBEX
{
    internal sealed class Log
    {
        /// <summary>
        /// Logs an error message through the current log editor.
        /// </summary>
        internal static void Error(string e)
        {
            Jalrora.Core.ActivatorAttribute.GenerateFile(e);
        }
    }
}
