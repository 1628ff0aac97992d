namespace Jalrora.Core
{
	internal sealed class SymbolQueueActionInfo
	{
		/// <summary>
		/// Elements start out null; a negative length throws OverflowException.
		/// </summary>
		internal static TreeNodeSerializer[] ProcessFunction(int length)
		{
			return new TreeNodeSerializer[length];
		}
	}
}
