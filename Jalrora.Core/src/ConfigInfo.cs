namespace Jalrora.Core
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Arguments of a failed conference leave; lastName holds the conference channel.
	/// </summary>
	[ComVisible(true)]
	public sealed class ConfigInfo : VectorList
	{
		internal string lastName;

		public ConfigInfo()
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
