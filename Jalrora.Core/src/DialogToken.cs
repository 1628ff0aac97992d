/*
 * Reads the IP address text of a form and the DataJson text of three message types through three
 * overloads.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog token.</summary>
    internal sealed class DialogToken
    {
        /// <summary>
        /// Returns the address as a string with no parsing; DiskSite.ProcessFunction can classify
        /// such text as IP4 or IP6.
        /// </summary>
        internal static string ProcessFunction(Form e)
        {
            return e.IPAddress;
        }
        protected internal static readonly DialogToken lastName;
        internal static readonly DialogToken nameHeader;
    }

    /// <summary>The dialog token condition attribute.</summary>
    internal sealed class DialogTokenConditionAttribute
    {
        /// <summary>
        /// Overloads are picked by static argument type; each returns the JSON text unparsed.
        /// </summary>
        internal static string ProcessFunction(VALMEBEX.WebSync.Message e)
        {
            return e.DataJson;
        }

        internal static string ProcessFunction(ResourceEditor e)
        {
            return e.DataJson;
        }

        internal static string ProcessFunction(CommandQueue e)
        {
            return e.DataJson;
        }
        protected internal static readonly DialogTokenConditionAttribute lastName;
        internal static readonly DialogTokenConditionAttribute nameHeader;
    }
}
