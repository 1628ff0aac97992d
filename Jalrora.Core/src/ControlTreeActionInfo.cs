namespace Jalrora.Core
{
    internal sealed class ControlTreeActionInfo
    {
        /// <summary>
        /// Passes both operands unchanged to MethodAttribute.ExitIcon and adds nothing.
        /// </summary>
        internal static MethodAttribute ProcessFunction(MethodAttribute e, MethodAttribute o)
        {
            return MethodAttribute.ExitIcon(e, o);
        }
    }
}
