namespace Jalrora.Core
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Arguments of a successful conference leave; lastName holds the conference channel.
	/// </summary>
	[ComVisible(true)]
	public sealed class StoreManager : MenuHelper
	{
		internal string lastName;

		public StoreManager()
		{
		}

		public string Channel
		{
			get
			{
				return this.lastName;
			}
		}
	}
}
