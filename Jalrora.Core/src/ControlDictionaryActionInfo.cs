namespace Jalrora.Core
{
    internal sealed class ControlDictionaryActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static EmulatorManager ProcessFunction(object e)
        {
			return e as EmulatorManager;
        }
    }
}
