namespace Jalrora.Core
{
    internal sealed class ConditionSettingsActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static EditorStack ProcessFunction(object e)
        {
            return (EditorStack)e;
        }
    }
}
