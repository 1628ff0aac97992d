namespace Jalrora.Core
{
    internal sealed class ToolboxConditionAttribute
    {
        /// <summary>
        /// The empty string.
        /// </summary>
        internal static readonly string value = string.Empty;
    }
}
