/*
 * Carries a status code, a reason string and a completion callback that takes an ActivatorQueue.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class QueueSite : VALMEBEX.Dynamic
    {
        private Callback<ActivatorQueue> onComplete;
        private PackageFactory statusCode;
        private string reason;

        public QueueSite()
        {
            // Sets the starting status to StreamCollection.ProcessFunction(88) cast to
            // PackageFactory, and the starting reason to an empty string. Both go to static
            // helpers with this instance rather than being assigned here.
            DomainLayout.ProcessFunction(this, (PackageFactory)StreamCollection.ProcessFunction(88));
            TreeNodeResolver.ProcessFunction(this, string.Empty);
        }

        public Callback<ActivatorQueue> OnComplete
        {
            get
            {
                return this.onComplete;
            }
            set
            {
                this.onComplete = value;
            }
        }

        /// <summary>
        /// The setters accept any value, and nothing here keeps the status and the reason
        /// consistent with each other.
        /// </summary>
        public PackageFactory StatusCode
        {
            get
            {
                return this.statusCode;
            }
            set
            {
                this.statusCode = value;
            }
        }

        public string Reason
        {
            get
            {
                return this.reason;
            }
            set
            {
                this.reason = value;
            }
        }
    }


}
