/*
 * Sets the integer value of a group list and the bind-failure arguments of a text file resolver.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog information.</summary>
    internal sealed class DialogInfo
    {
        protected internal static readonly DialogInfo lastName;

        /// <summary>
        /// Stores o with no range check; DialogContext.ProcessFunction does the same for a
        /// resource's Value.
        /// </summary>
        internal static void ProcessFunction(GroupList e, int o)
        {
            e.Value = o;
        }
    }

    /// <summary>The dialog information condition attribute.</summary>
    internal sealed class DialogInfoConditionAttribute
    {
        internal static readonly DialogInfoConditionAttribute lastName;
        internal static void ProcessFunction(TextFileResolver e, FileInfo o)
        {
            e.BindFailureArgs = o;
        }
    }
}
