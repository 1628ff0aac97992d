namespace Jalrora.Core
{
    #region usings

    using System.Runtime.InteropServices;

    #endregion

    /// <summary>
    /// Provides the request base instance to use.
    /// </summary>
    [ComVisible(true)]
    public sealed class HttpTransferFactory
    {
        /// <summary>
        /// The factory.
        /// </summary>
        private static ConfigToken<HttpTransfer> lastName;

        /// <summary>
        /// Gets or sets the factory.
        /// </summary>
        /// <value>The factory.</value>
        public static ConfigToken<HttpTransfer> CreateHttpTransfer
        {
            // Returns whatever was last set, which may be null.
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
        /// Process Function.
        /// </summary>
        /// <returns>
        /// Returns the request base instance.
        /// </returns>
        public static HttpTransfer ProcessFunction()
        {
            // A missing factory is replaced by one that makes the default instance, so later calls
            // find a factory.
            ConfigToken<HttpTransfer> factory = ProcessInvoker.ProcessFunction();
            if (factory == null)
            {
                DirectoryFactory.ProcessFunction(
                    new ConfigToken<HttpTransfer>(QuoteSymbol));
            }

            ConfigToken<HttpTransfer> currentFactory = ProcessInvoker.ProcessFunction();
            HttpTransfer created = IconScope.ProcessFunction(currentFactory);
            HttpTransfer instance = created;
            // If the factory returns null, the default instance is used, so this method never
            // returns null.
            if (instance == null)
            {
                HttpTransfer fallback = QuoteSymbol();
                instance = fallback;
            }

            return instance;
        }

        /// <summary>
        /// Returns a new default instance of a class derived from 
        /// HttpTransfer.
        /// </summary>
        /// <returns>An instance of a derived class from HttpTransfer</returns>
        internal static HttpTransfer QuoteSymbol()
        {
            // Each call makes a new instance; none is cached.
            return new BookmarkSettings();
        }
    }
}
