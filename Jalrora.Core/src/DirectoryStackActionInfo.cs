namespace Jalrora.Core
{
    internal sealed class DirectoryStackActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static NodeType ProcessFunction(object e)
        {
			return e as NodeType;
        }
    }
}
