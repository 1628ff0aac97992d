/*
 * Groups the server event arguments, request, response and callback into one mutable object so
 * they can be passed around together; each property is a bare get/set over its backing field, with
 * no validation or synchronization.
 */
namespace Jalrora.Core
{
    internal sealed class ConnectionContext
    {
        /// <summary>
        /// Assigns nothing, so every property keeps its type's default until a caller sets it.
        /// </summary>
        public ConnectionContext()
        { }

        TurnRequestEventArgs _serverArgs;
        public TurnRequestEventArgs ServerArgs
        {
            get { return _serverArgs; }
            set { _serverArgs = value; }
        }

        PaneList _request;
        public PaneList Request
        {
            get { return _request; }
            set { _request = value; }
        }

        StunMessage _response;
        public StunMessage Response
        {
            get { return _response; }
            set { _response = value; }
        }

        Callback<StunMessage> _callback;
        public Callback<StunMessage> Callback
        {
            get { return _callback; }
            set { _callback = value; }
        }
    }
}
