namespace Jalrora.Core
{
    internal sealed class ContextActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static DeploymentContext ProcessFunction(object e)
        {
            return (DeploymentContext)e;
        }
    }
}
