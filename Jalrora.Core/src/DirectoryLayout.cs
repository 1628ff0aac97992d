/*
 * Sets the index of an image invoker and the retry backoff of connect arguments.
 */
namespace Jalrora.Core
{
    /// <summary>The directory layout.</summary>
    internal sealed class DirectoryLayout
    {
        protected internal static readonly DirectoryLayout lastName;

        /// <summary>
        /// No bounds check is made on o.
        /// </summary>
        internal static void ProcessFunction(ImageInvoker e, int o)
        {
            e.Index = o;
        }
    }

    /// <summary>The directory layout condition attribute.</summary>
    internal sealed class DirectoryLayoutConditionAttribute
    {
        internal static readonly DirectoryLayoutConditionAttribute lastName;

        /// <summary>
        /// The backoff is stored as given; this method does not run it.
        /// </summary>
        internal static void ProcessFunction(ConnectArgs e, StoreEventArgs o)
        {
            e.RetryBackoff = o;
        }
    }
}
