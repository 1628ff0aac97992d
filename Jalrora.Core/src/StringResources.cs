namespace Jalrora.Core
{
    /// <summary>
    /// Messages of the STUN code, looked up by resource name.
    /// </summary>
    internal sealed class StringResources
    {
        internal const string StunDatagramTooShort = "StunDatagramTooShort";
        internal const string StunPayloadType = "StunPayloadType";

        /// <summary>
        /// Gives the text for a resource name; an unknown name comes back unchanged.
        /// </summary>
        internal static string GetResourceString(string name)
        {
            switch (name)
            {
                case StunDatagramTooShort:
                    return "A STUN transaction ID must be exactly 12 bytes long.";
                case StunPayloadType:
                    return "The STUN message type is not registered.";
                default:
                    return name;
            }
        }
    }
}
