/*
 * Is the argument type of StreamDesigner's OnFailure callback, pairing the server and host
 * candidate of a failed attempt with the exception that ended it.
 */
using System;
namespace Jalrora.Core
{
    /// <summary>
    /// Failure data for one server attempt; Exception holds the cause.
    /// </summary>
    internal sealed class FormResolver : TextFileLayout
    {
        #region Properties
        private TransportAddress serverAddress;
        private HostCandidate hostCandidate;
        private System.Exception exception;
        /// <summary>
        /// The empty constructor leaves all three fields null; whoever builds the object fills them
        /// through the internal setters.
        /// </summary>
        public FormResolver()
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
        public System.Exception Exception
        {
            get { return exception; }
            internal set { exception = value; }
        }
        #endregion
    }
}
