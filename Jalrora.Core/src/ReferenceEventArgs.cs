using System.Runtime.InteropServices;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed class ReferenceEventArgs
	{
		private short _Value;

		public short Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				this._Value = value;
			}
		}

		public ReferenceEventArgs()
		{
		}

		public ReferenceEventArgs(short value)
		{
			PageFactory.ProcessFunction(this, value);
		}
	}
}
