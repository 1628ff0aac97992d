/*
 * Holds an IP address string, a port, a timeout and a caller-supplied state object, along with
 * three callbacks typed on VectorConverter, StreamTree and ActionResolver. Construction does not
 * assign fields itself; every initial value goes to a static helper together with this instance.
 * The shorter constructor differs only in taking its timeout from a helper call. After
 * construction, plain properties read and replace each value with no checks.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ComponentQueue : VALMEBEX.Dynamic
    {
        private string ipAddress;
        private int port;
        private int timeout;
        private object state;
        private Callback<VectorConverter> onSuccess;
        private Callback<StreamTree> onFailure;
        private Callback<ActionResolver> onComplete;

        /// <summary>
        /// Chains to the four-argument constructor and takes the timeout from
        /// StreamCollection.ProcessFunction(84) instead of from the caller.
        /// </summary>
        public ComponentQueue(string ipAddress, int port, object state) : this(ipAddress, port, state, StreamCollection.ProcessFunction(84))
        {
        }

        /// <summary>
        /// Passes this instance and one argument to each of four static helpers, in the order
        /// address, port, state, timeout; no field is written directly in this body.
        /// </summary>
        public ComponentQueue(string ipAddress, int port, object state, int timeout)
        {
            TemplateDictionary.ProcessFunction(this, ipAddress);
            AspectOptions.ProcessFunction(this, port);
            ConfigSerializer.ProcessFunction(this, state);
            ActionLoader.ProcessFunction(this, timeout);
        }

        public string IPAddress
        {
            get
            {
                return this.ipAddress;
            }
            set
            {
                this.ipAddress = value;
            }
        }

        public int Port
        {
            get
            {
                return this.port;
            }
            set
            {
                this.port = value;
            }
        }

        public int Timeout
        {
            get
            {
                return this.timeout;
            }
            set
            {
                this.timeout = value;
            }
        }

        public object State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

        /// <summary>
        /// True only when the value OptionsStack.ProcessFunction gives for this instance is
        /// strictly greater than StreamCollection.ProcessFunction(80), so an equal value yields
        /// false; both calls run again on every read.
        /// </summary>
        public bool ClearClient
        {
            get
            {
                int condition = OptionsStack.ProcessFunction(this);
                return condition > StreamCollection.ProcessFunction(80);
            }
        }

        /// <summary>
        /// The three callback properties store whatever is assigned, null included, and nothing in
        /// this class invokes them.
        /// </summary>
        public Callback<VectorConverter> OnSuccess
        {
            get
            {
                return this.onSuccess;
            }
            set
            {
                this.onSuccess = value;
            }
        }
        public Callback<StreamTree> OnFailure
        {
            get
            {
                return this.onFailure;
            }
            set
            {
                this.onFailure = value;
            }
        }
        public Callback<ActionResolver> OnComplete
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
    }
}
