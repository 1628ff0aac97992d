namespace Jalrora.Core
{
    using System.Text;

    /// <summary>
    /// Host Name Address parameter (type 11): the host name in ASCII, ended by a NUL byte.
    /// </summary>
    internal class WindowInfo : SctpParameter
    {
        public WindowInfo(string hostName) : base(11, Encoding.ASCII.GetBytes(hostName + "\0"))
        {
        }

        public WindowInfo(byte[] value) : base(11, value)
        {
        }

        /// <summary>
        /// The name up to the first NUL byte.
        /// </summary>
        public string HostName
        {
            get
            {
                byte[] value = ParameterValue;
                int end = System.Array.IndexOf(value, (byte)0);
                return Encoding.ASCII.GetString(value, 0, end < 0 ? value.Length : end);
            }
        }
    }
}
