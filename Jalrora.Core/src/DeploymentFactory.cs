namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Result with a reconnect flag that only this assembly can set.
    /// </summary>
    [ComVisible(true)]
    public sealed class DeploymentFactory : VectorList
    {
        /// <summary>
        /// False by default until it is set from inside this assembly.
        /// </summary>
        private bool isReconnect;

        public DeploymentFactory()
        {
        }

        public bool IsReconnect
        {
            get
            {
                return isReconnect;
            }

            internal set
            {
                isReconnect = value;
            }
        }
    }
}
