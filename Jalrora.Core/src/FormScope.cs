/*
 * Argument object for ConfigResolver.OnReceive. It holds the originating ConfigResolver, a message
 * as text or bytes, and a computed ClearClient flag.
 */
using VALMEBEX;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class FormScope : Dynamic
    {
        private ConfigResolver openArgs;     // open args
        private string textMessage;      // text message
        private byte[] binaryMessage;  // binary message
        public FormScope()
        {

        }
        public ConfigResolver OpenArgs
        {
            get { return openArgs; }
            set { openArgs = value; }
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
        public bool ClearClient
        {
            get
            {
                // The check compares references, not text. The flag is 1 only when the returned
                // string is the very instance in lastName, and the property is true when that 0 or
                // 1 equals the looked-up value.
                string message = MemoryOptions.ProcessFunction(this);
                return (object.ReferenceEquals(message, StreamQueueConditionAttribute.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(100);
            }
        }
    }
}
