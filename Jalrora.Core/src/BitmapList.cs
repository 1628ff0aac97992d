/*
 * Is the argument type of StreamDesigner's OnSuccess callback, carrying the queried server, the
 * local host candidate and the reflexive candidate found. Setters are internal, so code outside
 * the assembly can read these values but not change them.
 */
namespace Jalrora.Core
{
    /// <summary>
    /// Success data for one server attempt, carrying the reflexive candidate that was found.
    /// </summary>
    internal sealed class BitmapList : TextFileLayout
    {
        #region Properties
        private TransportAddress serverAddress;
        private HostCandidate hostCandidate;
        private ServerReflexiveCandidate serverReflexiveCandidate;
        /// <summary>
        /// The empty constructor leaves all three fields null until the builder assigns them.
        /// </summary>
        public BitmapList()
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
        public ServerReflexiveCandidate ServerReflexiveCandidate
        {
            get { return serverReflexiveCandidate; }
            internal set { serverReflexiveCandidate = value; }
        }
        #endregion
    }
}
