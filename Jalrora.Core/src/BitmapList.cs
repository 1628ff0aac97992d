namespace Jalrora.Core
{
    /// <summary>
    /// Success data for one server attempt, carrying the reflexive candidate that was found.
    /// </summary>
    internal sealed class BitmapList : TextFileLayout
    {
        #region Properties
        private AddinScope serverAddress;
        private PathSettings hostCandidate;
        private AssemblyType serverReflexiveCandidate;
        public BitmapList()
        {
        }
        public AddinScope ServerAddress
        {
            get { return serverAddress; }
            internal set { serverAddress = value; }
        }
        public PathSettings HostCandidate
        {
            get { return hostCandidate; }
            internal set { hostCandidate = value; }
        }
        public AssemblyType ServerReflexiveCandidate
        {
            get { return serverReflexiveCandidate; }
            internal set { serverReflexiveCandidate = value; }
        }
        #endregion
    }
}
