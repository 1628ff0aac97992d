namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a client's Closed event: the error, if any, the reason text and the close flags.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DriveService : VALMEBEX.Dynamic
    {
        /// <summary>
        /// Gets or sets the client (link) that raised the event.
        /// </summary>
        public ConferenceLink Client { get; set; }

        /// <summary>
        /// Gets or sets the conference (client pool) the client belongs to.
        /// </summary>
        public Conference Conference { get; set; }

        /// <summary>
        /// Gets or sets the exception that closed the client, or null.
        /// </summary>
        public System.Exception Exception { get; set; }

        /// <summary>
        /// Gets or sets the reason text given for closing.
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets the first close flag (isFilter).
        /// </summary>
        public bool IsFilter { get; set; }

        /// <summary>
        /// Gets or sets the second close flag (isValid).
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Gets or sets the third close flag (isCount).
        /// </summary>
        public bool IsCount { get; set; }

        /// <summary>
        /// Gets or sets the fourth close flag (isFrame).
        /// </summary>
        public bool IsFrame { get; set; }

        /// <summary>
        /// Gets or sets the fifth close flag (isLine).
        /// </summary>
        public bool IsLine { get; set; }
    }
}
