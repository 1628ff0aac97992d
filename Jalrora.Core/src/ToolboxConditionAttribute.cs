namespace Jalrora.Core
{
    internal sealed class ToolboxConditionAttribute
    {
        internal static int ProcessFunction(PluginScope e)
        {
            return e.ClockRate;
        }

        /// <summary>
        /// The empty string.
        /// </summary>
        internal static readonly string value = string.Empty;
    }
}
