namespace Jalrora.Core
{
    /// <summary>
    /// Argument of OptionsConverter.OnSuccess: the offer or answer that was created.
    /// </summary>
    internal sealed class ActivatorCollection : VALMEBEX.Dynamic
    {
        private AddinTable offerAnswer;

        public ActivatorCollection()
        {
        }

        public AddinTable OfferAnswer
        {
            get { return this.offerAnswer; }
            set { this.offerAnswer = value; }
        }
    }
}
