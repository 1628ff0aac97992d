/*
 * Reads the MaxVersion of function options and the OnRemoteClient value of join-conference
 * arguments.
 */
namespace Jalrora.Core
{
    /// <summary>The docking pane dictionary.</summary>
    internal sealed class DockingPaneDictionary
    {
        internal static readonly DockingPaneDictionary lastName;
        /// <summary>
        /// Returns the stored maximum as a ConfigType; DeviceAttribute and DeviceType read other
        /// fields from the same options type.
        /// </summary>
        internal static ConfigType ProcessFunction(FunctionOptions e)
        {
            return e.MaxVersion;
        }
    }

    /// <summary>The docking pane dictionary condition attribute.</summary>
    internal sealed class DockingPaneDictionaryConditionAttribute
    {
        internal static SymbolAttribute ProcessFunction(JoinConferenceArgs e)
        {
            return e.OnRemoteClient;
        }
        protected internal static readonly DockingPaneDictionaryConditionAttribute lastName;
    }
}
