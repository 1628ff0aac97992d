namespace Jalrora.Core
{
    internal sealed class SelectionContext
    {
        /// <summary>
        /// Unwraps the value; an empty nullable throws InvalidOperationException.
        /// </summary>
        internal static int ProcessFunction(ref int? e)
        {
            return e.Value;
        }
    }
}
