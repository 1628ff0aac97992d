/*
 * Returns the Conference carried by a JoinConferenceArgs, read straight from its Conference
 * property.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActivatorContextConditionAttribute
	{
		internal static Conference ProcessFunction(JoinConferenceArgs e)
		{
			return e.Conference;
		}
		protected internal static readonly ActivatorContextConditionAttribute lastName;
	}
}
