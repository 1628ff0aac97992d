namespace Jalrora.Core
{
    internal sealed class ConditionDesignerActionInfo
    {
        /// <summary>
        /// Returns null, rather than throwing, when e is another type.
        /// </summary>
        internal static OutlineInfo ProcessFunction(object e)
        {
            return (e as OutlineInfo);
        }
    }
}
