/*
 * Pairs an AddinTable offer-answer value with an array of MediaStream entries;
 * SymbolType.OnSuccess carries this type.
 */
namespace Jalrora.Core 
{
	internal sealed class OptionsSettings : VALMEBEX.Dynamic
	{
		#region Properties

		private AddinTable offerAnswer;
		/// <summary>
		/// The setter stores the array reference it is given.
		/// </summary>
		private MediaStream[] mediaStreams;

		public OptionsSettings()
		{
		}

		public AddinTable OfferAnswer
		{
			get { return offerAnswer; }
			internal set { offerAnswer = value; }
		}

		public MediaStream[] MediaStreams
		{
			get { return mediaStreams; }
			internal set { mediaStreams = value; }
		}
		#endregion
	}
}
