namespace Jalrora.Core
{
    /// <summary>
    /// Options for accepting the remote offer or answer: the description itself plus the
    /// callbacks for success, failure and completion.
    /// </summary>
    public class PluginManager : VALMEBEX.Dynamic
    {
        private AddinTable offerAnswer;

        public PluginManager(AddinTable offerAnswer)
        {
            this.offerAnswer = offerAnswer;
        }

        /// <summary>
        /// Gets or sets the remote offer or answer.
        /// </summary>
        public AddinTable OfferAnswer
        {
            get { return this.offerAnswer; }
            set { this.offerAnswer = value; }
        }

        internal Callback<IconResolver> OnSuccess { get; set; }

        internal Callback<SolutionSite> OnFailure { get; set; }

        internal Callback<DriveContext> OnComplete { get; set; }
    }
}
