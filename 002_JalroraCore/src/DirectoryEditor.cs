namespace Jalrora.Core
{
    /// <summary>The directory editor action information.</summary>
    internal sealed class DirectoryEditorActionInfo
    {
        /// <summary>
        /// Not readonly, so any code in the assembly may replace it. Every reader sees the same
        /// current value.
        /// </summary>
        internal static GroupQueue lastName;
    }

    /// <summary>The directory editor condition attribute.</summary>
    internal sealed class DirectoryEditorConditionAttribute
    {
        /// <summary>
        /// First of two shared instances. Readonly, so it is fixed after initialization.
        /// </summary>
        protected internal static readonly DirectoryEditorConditionAttribute lastName;
        /// <summary>
        /// A second shared instance, kept as a distinct field from lastName.
        /// </summary>
        internal static readonly DirectoryEditorConditionAttribute nameHeader;

        internal static string ProcessFunction(PluginScope e)
        {
            return e.EncodingName;
        }
    }

    internal class DirectoryEditor
    {
    }
}
