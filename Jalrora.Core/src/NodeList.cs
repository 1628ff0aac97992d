namespace Jalrora.Core
{
    /// <summary>
    /// Argument of OptionsConverter.OnFailure: why the offer or answer could not be created.
    /// </summary>
    internal sealed class NodeList : VALMEBEX.Dynamic
    {
        private System.Exception exception;

        public NodeList()
        {
        }

        public System.Exception Exception
        {
            get { return this.exception; }
            set { this.exception = value; }
        }
    }
}
