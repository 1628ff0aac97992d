/*
 * Derives from TextFileLayout and adds a server address and a host candidate;
 * StreamDesigner.OnComplete carries this type.
 */
namespace Jalrora.Core
{
    internal sealed class DiskAttribute : TextFileLayout
    {
        #region Properties
        private TransportAddress serverAddress;
        private HostCandidate hostCandidate;
        /// <summary>
        /// Both fields start null until set.
        /// </summary>
        public DiskAttribute()
        {
        }
        public TransportAddress ServerAddress
        {
            get { return serverAddress; }
            internal set { serverAddress = value; }
        }
        public HostCandidate HostCandidate
        {
            get { return hostCandidate; }
            internal set { hostCandidate = value; }
        }
        #endregion
    }
}
