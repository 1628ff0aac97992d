/*
 * Wraps one AddinTable offer-answer value; SymbolType.OnComplete carries this type.
 */
namespace Jalrora.Core 
{
	internal sealed class IconInfo : VALMEBEX.Dynamic
	{
		private AddinTable offerAnswer;

		public IconInfo()
		{
		}

		public AddinTable OfferAnswer
		{
			get { return offerAnswer; }
			internal set { offerAnswer = value; }
		}
	}
}
