/*
 * Creates a new cryptographic random number generator on each call.
 */
namespace Jalrora.Core
{
    /// <summary>The device site condition attribute.</summary>
    internal sealed class DeviceSiteConditionAttribute
    {
        internal static readonly DeviceSiteConditionAttribute lastName;

        /// <summary>
        /// The generator is IDisposable, so the caller owns it and should dispose it after use.
        /// </summary>
        internal static System.Security.Cryptography.RandomNumberGenerator ProcessFunction()
        {
            return System.Security.Cryptography.RandomNumberGenerator.Create();
        }
    }
}
