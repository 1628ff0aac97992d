namespace Jalrora.Core
{
    /// <summary>
    /// Request to create an offer or answer on a connection, with its success and failure callbacks.
    /// </summary>
    internal sealed class OptionsConverter : VALMEBEX.Dynamic
    {
        private QueueLayout<ActivatorCollection> onSuccess;
        private QueueLayout<NodeList> onFailure;

        public OptionsConverter()
        {
        }

        public QueueLayout<ActivatorCollection> OnSuccess
        {
            get { return this.onSuccess; }
            set { this.onSuccess = value; }
        }

        public QueueLayout<NodeList> OnFailure
        {
            get { return this.onFailure; }
            set { this.onFailure = value; }
        }
    }
}
