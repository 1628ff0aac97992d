/*
 * Outgoing payload for VectorSettings.RemoveServer: text or bytes plus an integer timeout, with an
 * internal ClearClient flag.
 */
using VALMEBEX;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class WindowToken : Dynamic
    {
        private string textMessage;      // text message
        private byte[] binaryMessage;  // binary message
        private int timeout; // timeout
        public WindowToken()
        {
            // Runs before the caller sets any property, so later assignments replace anything this
            // call puts in the fields.
            PackageSerializer.ProcessFunction(this, StreamCollection.ProcessFunction(108));
        }
        public string TextMessage
        {
            get { return textMessage; }
            set { textMessage = value; }
        }
        public byte[] BinaryMessage
        {
            get { return binaryMessage; }
            set { binaryMessage = value; }
        }
        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }
        internal bool ClearClient
        {
            get
            {
                string message = ConnectionDictionary.ProcessFunction(this);
                // Only the exact lastName instance sets the flag to 1. ClearClient is true when
                // that 0 or 1 equals the lookup.
                return (object.ReferenceEquals(message, StreamQueueConditionAttribute.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(104);
            }
        }
    }
}
