namespace Jalrora.Core
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Completion result for UnbindArgs; the flag is set only through the internal field.
    /// </summary>
    [ComVisible(true)]
    public sealed class IconType : DatabaseTable
    {
        /// <summary>
        /// Nothing assigns this field in the code shown, so IsPublishSuccess stays false unless
        /// something else in this assembly writes it.
        /// </summary>
        internal bool isPublishSuccess;

        public IconType()
        {
        }

        public bool IsPublishSuccess
        {
            get
            {
                return isPublishSuccess;
            }
        }
    }

    /// <summary>
    /// Completion result for DisconnectArgs that carries any exception raised by the operation.
    /// </summary>
    [ComVisible(true)]
    public sealed class PluginDictionary : DatabaseTable
    {
        private Exception exception;

        public PluginDictionary()
        {
        }

        public Exception Exception
        {
            get
            {
                return exception;
            }

            internal set
            {
                exception = value;
            }
        }
    }

    /// <summary>
    /// Completion result type for PublishArgs with no members of its own.
    /// </summary>
    [ComVisible(true)]
    public sealed class ActivatorDictionary : DatabaseTable
    {
        public ActivatorDictionary()
        {
        }
    }
}
