using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// The credential handler's answer for a user: either the password, from which the long-term
    /// key MD5(username ":" realm ":" password) is derived (RFC 5389 section 15.4), or that key
    /// itself.
    /// </summary>
    [ComVisible(true)]
    public class CredentialAnswer
    {
        private readonly string password;
        private readonly byte[] key;

        public CredentialAnswer(string password)
        {
            this.password = password;
        }

        public CredentialAnswer(byte[] key)
        {
            this.key = key;
        }

        /// <summary>
        /// The password, or null when the key was given.
        /// </summary>
        public string Password
        {
            get { return this.password; }
        }

        /// <summary>
        /// The long-term key, or null when the password was given.
        /// </summary>
        public byte[] Key
        {
            get { return this.key; }
        }
    }
}
