namespace Jalrora.Core
{
    #region usings

    using System.Net;

    #endregion

    /// <summary>
    /// Defines the state object used to capture information during the asynchronous operation.
    /// </summary>
    internal sealed class Outline
    {
        /// <summary>
        /// The request.
        /// </summary>
        private HttpWebRequest lastName;

        /// <summary>
        /// The request args.
        /// </summary>
        private PackageResolver requestArgs;

        /// <summary>
        /// The callback.
        /// </summary>
        private Callback<MenuItemLayout> callback;

        /// <summary>
        /// The timer.
        /// </summary>
        private PaneTable timer;

        #region constructors and destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Outline"/> class.
        /// </summary>
        /// <param name="request">
        /// State of the request.
        /// </param>
        /// <param name="requestArgs">
        /// The request args.
        /// </param>
        /// <param name="callback">
        /// The callback.
        /// </param>
        public Outline(HttpWebRequest request, PackageResolver requestArgs, Callback<MenuItemLayout> callback)
        {
            // Holds one request with its arguments and callback, so the completion code can reach
            // all of them from a single state object.
            this.Request = request;
            this.RequestArgs = requestArgs;
            this.Callback = callback;
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        public HttpWebRequest Request
        {
            get
            {
                return lastName;
            }

            set
            {
                lastName = value;
            }
        }

        /// <summary>
        /// Gets or sets the request args.
        /// </summary>
        public PackageResolver RequestArgs
        {
            get
            {
                return requestArgs;
            }

            set
            {
                requestArgs = value;
            }
        }

        /// <summary>
        /// Gets or sets the callback.
        /// </summary>
        public Callback<MenuItemLayout> Callback
        {
            get
            {
                return callback;
            }

            set
            {
                callback = value;
            }
        }

        /// <summary>
        /// Gets or sets the timer.
        /// </summary>
        public PaneTable Timer
        {
            get
            {
                return timer;
            }

            set
            {
                timer = value;
            }
        }
        #endregion
    }
}
