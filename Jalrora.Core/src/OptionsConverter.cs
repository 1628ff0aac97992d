namespace Jalrora.Core
{
    /// <summary>
    /// Request to create an offer or answer on a connection, with its success and failure callbacks.
    /// </summary>
    internal sealed class OptionsConverter : VALMEBEX.Dynamic
    {
        private Callback<ActivatorCollection> onSuccess;
        private Callback<NodeList> onFailure;

        public OptionsConverter()
        {
        }

        public Callback<ActivatorCollection> OnSuccess
        {
            get { return this.onSuccess; }
            set { this.onSuccess = value; }
        }

        public Callback<NodeList> OnFailure
        {
            get { return this.onFailure; }
            set { this.onFailure = value; }
        }
    }
}
