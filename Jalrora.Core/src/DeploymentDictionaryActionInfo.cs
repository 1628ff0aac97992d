namespace Jalrora.Core
{
    internal sealed class DeploymentDictionaryActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static TemplateContext ProcessFunction(object e)
        {
            return (TemplateContext)e;
        }
    }
}
