namespace Jalrora.Core
{
    internal sealed class OutlineConditionAttribute
    {
        /// <summary>
        /// The STUN magic cookie bytes that XOR-encoded addresses are masked with.
        /// </summary>
        internal static byte[] ProcessFunction()
        {
            return StunMessage.MagicCookie;
        }
    }
}
