/*
 * Replaces the static HTTP transfer factory stored in HttpTransferFactory.CreateHttpTransfer.
 */
namespace Jalrora.Core
{
    /// <summary>The directory factory.</summary>
    internal sealed class DirectoryFactory
    {
        /// <summary>
        /// The slot is static, so the change is seen by all code that reads it afterwards.
        /// </summary>
        internal static void ProcessFunction(ConfigToken<HttpTransfer> e)
        {
            HttpTransferFactory.CreateHttpTransfer = e;
        }
        internal static readonly DirectoryFactory lastName;
    }

    /// <summary>The directory factory condition attribute.</summary>
    internal sealed class DirectoryFactoryConditionAttribute
    {
        internal static readonly DirectoryFactoryConditionAttribute lastName;
        protected internal static readonly DirectoryFactoryConditionAttribute nameHeader;
    }
}
