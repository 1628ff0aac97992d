/*
 * Invokes a PluginSet delegate on a WindowService and returns its VectorLayout; a null delegate
 * throws.
 */
using System.Security;
namespace Jalrora.Core
{
	internal sealed class ActivatorEditorConditionAttribute
	{
		protected internal static readonly ActivatorEditorConditionAttribute lastName;
		internal static VectorLayout ProcessFunction(PluginSet e, WindowService o)
		{
			return e(o);
		}
	}
}
