namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class DeploymentManager : VectorLayout
    {
        public DeploymentManager() : this(null)
        {
        }

        public DeploymentManager(string message) : base(message)
        {
        }
    }
}
