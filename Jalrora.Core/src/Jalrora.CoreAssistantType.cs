namespace Jalrora.Core
{
    #region usings

    using System.Runtime.InteropServices;

    #endregion

    /// <summary>
    /// Provides the request base instance to use.
    /// </summary>
    [ComVisible(true)]
    public sealed class AssistantType
    {
        /// <summary>
        /// The factory.
        /// </summary>
        private static ConfigToken<DeviceEventArgs> lastName;

        /// <summary>
        /// Gets or sets the factory.
        /// </summary>
        /// <value>The factory.</value>
        public static ConfigToken<DeviceEventArgs> CreateHttpTransfer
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
        public static DeviceEventArgs ProcessFunction()
        {
            // A missing factory is replaced by one that makes the default instance, so later calls
            // find a factory.
            ConfigToken<DeviceEventArgs> factory = ProcessInvoker.ProcessFunction();
            if (factory == null)
            {
                DirectoryFactory.ProcessFunction(
                    new ConfigToken<DeviceEventArgs>(QuoteSymbol));
            }

            ConfigToken<DeviceEventArgs> currentFactory = ProcessInvoker.ProcessFunction();
            DeviceEventArgs created = IconScope.ProcessFunction(currentFactory);
            DeviceEventArgs instance = created;
            // If the factory returns null, the default instance is used, so this method never
            // returns null.
            if (instance == null)
            {
                DeviceEventArgs fallback = QuoteSymbol();
                instance = fallback;
            }

            return instance;
        }

        /// <summary>
        /// Returns a new default instance of a class derived from 
        /// DeviceEventArgs.
        /// </summary>
        /// <returns>An instance of a derived class from DeviceEventArgs</returns>
        internal static DeviceEventArgs QuoteSymbol()
        {
            // Each call makes a new instance; none is cached.
            return new BookmarkSettings();
        }
    }
}
