namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of the event that lets handlers reorder or replace a list of names before the
    /// client uses it; the list read back after the event is the one that counts.
    /// </summary>
    public class FormSet : VALMEBEX.Dynamic
    {
        private string[] names;

        public FormSet(string[] names)
        {
            this.names = names;
        }

        /// <summary>
        /// Gets or sets the client (link) that raised the event.
        /// </summary>
        public ConferenceLink Client { get; set; }

        /// <summary>
        /// Gets or sets the conference (client pool) the client belongs to.
        /// </summary>
        public Conference Conference { get; set; }

        /// <summary>
        /// Gets or sets the names; a handler may replace the array.
        /// </summary>
        public string[] Names
        {
            get { return this.names; }
            set { this.names = value; }
        }
    }
}
