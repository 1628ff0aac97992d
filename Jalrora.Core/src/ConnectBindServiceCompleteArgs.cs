namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Result flag for reconnects; only this assembly can set it.
    /// </summary>
    [ComVisible(true)]
    public sealed class MemoryHelper : DatabaseTable
    {
        private bool isReconnect;

        public MemoryHelper()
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

    /// <summary>
    /// Completion result for BindArgs, marking whether the call was a rebind.
    /// </summary>
    [ComVisible(true)]
    public sealed class ProjectFactory : DatabaseTable
    {
        private bool isRebind;

        public ProjectFactory()
        {
        }

        public bool IsRebind
        {
            get
            {
                return isRebind;
            }

            internal set
            {
                isRebind = value;
            }
        }
    }

    /// <summary>
    /// Completion result type for ServiceArgs with no members of its own.
    /// </summary>
    [ComVisible(true)]
    public sealed class RegistryScope : DatabaseTable
    {
    }
}
