/*
 * Pairs an AddinTable offer-answer value with an Exception; SymbolType.OnFailure carries this
 * type.
 */
using System;

namespace Jalrora.Core 
{
	internal sealed class BookmarkTable : VALMEBEX.Dynamic
	{
		#region Properties

		private AddinTable offerAnswer;
		private Exception exception;

		public BookmarkTable()
		{
		}

		public AddinTable OfferAnswer
		{
			get { return offerAnswer; }
			internal set { offerAnswer = value; }
		}

		public Exception Exception
		{
			get { return exception; }
			internal set { exception = value; }
		}
		#endregion
	}
}
