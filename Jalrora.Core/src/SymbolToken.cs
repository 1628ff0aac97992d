/*
 * Abstract base for an object bound to a path. It stores the path with backslashes turned into
 * forward slashes, two timeouts, a sender object and five callbacks as plain settable values with
 * no checks. Subclasses implement the four abstract operations.
 */
namespace Jalrora.Core {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public abstract class SymbolToken {

        private string _relPath;

        /// <summary>
        /// Setting the path through RemoveServer normalizes it from the start; a null relPath
        /// throws there, because Replace is called on it.
        /// </summary>
        public SymbolToken(string relPath) {
            this.RemoveServer = relPath;
        }

        public abstract void ProcessFunction(System.Collections.Specialized.NameValueCollection arguments);

        public abstract MenuItemLayout QuoteSymbol(PackageResolver server);

        /// <summary>
        /// Takes the same PackageResolver as QuoteSymbol but hands its MenuItemLayout to responder
        /// instead of returning it.
        /// </summary>
        public abstract void HideForm(PackageResolver server, Callback<MenuItemLayout> responder);

        public abstract void GenerateFile();

        public string RemoveServer {
            get { return this._relPath; }
            set {
                string relPath = value;
                // Double backslashes are replaced first so each pair becomes one slash: a path a,
                // two backslashes, b becomes a/b rather than a//b.
                relPath = relPath.Replace("\\\\", "/");
                relPath = relPath.Replace("\\", "/");
                this._relPath = relPath;
            }
        }

        /// <summary>
        /// Both timeouts start at zero until set, and nothing here checks their range.
        /// </summary>
        private int _timeout;
        private int _streamTimeout;
        private object _sender;
        private Callback<Options> _onRequestCreatedHandler;
        private Callback<PathLayout> _onResponseReceivedHandler;
        private Callback<ConnectionLoader> _onOpenSuccessHandler;
        private Callback<MethodProvider> _onOpenFailureHandler;
        private Callback<FormContext> _onStreamFailureHandler;

        public int HandshakeTimeout {
            get { return this._timeout; }
            set { this._timeout = value; }
        }

        public int StreamTimeout {
            get { return this._streamTimeout; }
            set { this._streamTimeout = value; }
        }

        public object Sender {
            get { return this._sender; }
            set { this._sender = value; }
        }

        public Callback<Options> OnRequestCreated {
            get { return this._onRequestCreatedHandler; }
            set { this._onRequestCreatedHandler = value; }
        }

        public Callback<PathLayout> OnResponseReceived {
            get { return this._onResponseReceivedHandler; }
            set { this._onResponseReceivedHandler = value; }
        }

        public Callback<ConnectionLoader> OnOpenSuccess {
            get { return this._onOpenSuccessHandler; }
            set { this._onOpenSuccessHandler = value; }
        }

        public Callback<MethodProvider> OnOpenFailure {
            get { return this._onOpenFailureHandler; }
            set { this._onOpenFailureHandler = value; }
        }

        public Callback<FormContext> OnStreamFailure {
            get { return this._onStreamFailureHandler; }
            set { this._onStreamFailureHandler = value; }
        }
    }
}
