using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class AddinHelper : ClientQueue
    {
        /// <summary>
        /// Internal, so only code in this assembly sets these; COM clients can only read them
        /// through the getters below.
        /// </summary>
        internal string lastName;
        internal string nameHeader;
        internal XmlFileContext fileContext;
        public AddinHelper(string e, ClientFactory o) : base(e, o)
        {
        }
        public string ClearClient
        {
            get { return lastName; }
        }
        public string RegisterPath
        {
            get { return nameHeader; }
        }
        public XmlFileContext FileContext
        {
            get { return fileContext; }
        }
    }
}
