namespace Jalrora.Core
{
    /// <summary>
    /// Completion data for one server attempt, raised whether that attempt succeeded or failed.
    /// </summary>
    internal sealed class DiskAttribute : TextFileLayout
    {
        #region Properties
        private AddinScope serverAddress;
        private PathSettings hostCandidate;
        public DiskAttribute()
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
        #endregion
    }
}
