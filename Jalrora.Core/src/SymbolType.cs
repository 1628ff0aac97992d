/*
 * Wraps one AddinTable offer-answer value with three callbacks: OptionsSettings on success,
 * BookmarkTable on failure and IconInfo on completion.
 */
using System;

namespace Jalrora.Core 
{
	internal sealed class SymbolType : VALMEBEX.Dynamic
	{
		#region Fields

		private AddinTable offerAnswer;
		private Callback<OptionsSettings> onSuccess;
		private Callback<BookmarkTable> onFailure;
		private Callback<IconInfo> onComplete;

		#endregion
		#region Constructor/destructor

		public SymbolType(AddinTable offerAnswer)
		{
			// A null argument throws a plain Exception with text from
			// ToolboxLoader.ProcessFunction. Otherwise the value goes to a static helper together
			// with the instance.
			if (offerAnswer == null) {
				String message = ToolboxLoader.ProcessFunction(40909);
				throw new Exception(message);
			}
			FunctionStreamConditionAttribute.ProcessFunction(this, offerAnswer);
		}

		#endregion
		#region Properties

		public AddinTable OfferAnswer
		{
			get { return offerAnswer; }
			set { offerAnswer = value; }
		}

		public Callback<OptionsSettings> OnSuccess
		{
			get { return onSuccess; }
			set { onSuccess = value; }
		}

		public Callback<BookmarkTable> OnFailure
		{
			get { return onFailure; }
			set { onFailure = value; }
		}

		public Callback<IconInfo> OnComplete
		{
			get { return onComplete; }
			set { onComplete = value; }
		}
		#endregion
	}
}
