namespace Jalrora.Core
{
    internal sealed class CommandDesignerActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static BindArgs ProcessFunction(object e)
        {
			return e as BindArgs;
        }
    }
}
