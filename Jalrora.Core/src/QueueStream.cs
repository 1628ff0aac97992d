namespace Jalrora.Core
{
    /// <summary>
    /// One error registration: the STUN error code and the factory for its exception.
    /// </summary>
    internal class QueueStream
    {
        private int code;
        private PluginSet factory;

        public QueueStream(int code, PluginSet factory)
        {
            this.code = code;
            this.factory = factory;
        }

        /// <summary>The error code.</summary>
        public int Code { get { return this.code; } }
        /// <summary>The exception factory.</summary>
        public PluginSet Factory { get { return this.factory; } }
    }
}
