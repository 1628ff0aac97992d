using System.Runtime.InteropServices;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public abstract class ClientMethodArgs
		: Extensible
	{
		#region Properties

		/// <summary>
		/// Plain storage: nothing here checks the value, and a null URL stays null.
		/// </summary>
		public string RequestUrl
		{
			get { return requestUrl; }
			set { requestUrl = value; }
		}
		private string requestUrl;

		/// <summary>
		/// Null means no timeout was given for this request, which differs from zero.
		/// </summary>
		public int? RequestTimeout
		{
			get { return requestTimeout; }
			set { requestTimeout = value; }
		}
		private int? requestTimeout;

		public bool IsRetry
		{
			get { return isRetry; }
			set { isRetry = value; }
		}
		private bool isRetry;

		/// <summary>
		/// Null leaves synchronous mode unset rather than choosing true or false.
		/// </summary>
		public bool? Synchronous
		{
			get { return synchronous; }
			set { synchronous = value; }
		}
		private bool? synchronous;

		#endregion

		/// <summary>
		/// Prepares the arguments for sending again: e tells whether the send counts as a fresh call,
		/// so false marks it as a retry.
		/// </summary>
		internal void ParseFolder(bool e)
		{
			IsRetry = !e;
		}
	}
}
