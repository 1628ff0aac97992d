using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    
    using VALMEBEX;
    
    
    /// <summary>
    /// Request object carrying the data buffer, timeout, caller state and the success, failure and
    /// completion callbacks.
    /// </summary>
    [ComVisibleAttribute(true)]
    public sealed class OptionsAttribute : Dynamic
    {
        Byte[] lastName;
        Int32 bc;
        Object bd;
        Callback<ConnectionInfo> be;
        Callback<StreamHelper> bf;
        Callback<Condition> bg;
        
        /// <summary>
        /// Uses a default timeout looked up from a numeric table entry.
        /// </summary>
        public OptionsAttribute(Byte[] buffer, Object state) : 
                this(buffer, state, StreamCollection.ProcessFunction(76))
        {
        }
        
        public OptionsAttribute(Byte[] buffer, Object state, Int32 timeout)
        {
            // A null buffer is rejected before any field is assigned.
            if ((buffer == null))
            {
                String exsb = ToolboxLoader.ProcessFunction(244);
                throw new Exception(exsb);
            }
            // Fields are set through helper calls rather than the property setters.
            AspectInfo.ProcessFunction(this, buffer);
            TemplateInfo.ProcessFunction(this, state);
            SelectionInvoker.ProcessFunction(this, timeout);
        }
        
        public Byte[] Buffer
        {
            get
            {
                return lastName;
            }
            set
            {
                lastName = value;
            }
        }
        
        public Int32 Timeout
        {
            get
            {
                return bc;
            }
            set
            {
                bc = value;
            }
        }
        
        public Object State
        {
            get
            {
                return bd;
            }
            set
            {
                bd = value;
            }
        }
        
        /// <summary>
        /// True when the value from the helper call exceeds a threshold taken from the same table
        /// as the default timeout.
        /// </summary>
        public Boolean ClearClient
        {
            get
            {
                Int32 result = ActivityLoader.ProcessFunction(this);
                return (result > StreamCollection.ProcessFunction(72));
            }
        }
        
        public Callback<ConnectionInfo> OnSuccess
        {
            get
            {
                return be;
            }
            set
            {
                be = value;
            }
        }
        
        public Callback<StreamHelper> OnFailure
        {
            get
            {
                return bf;
            }
            set
            {
                bf = value;
            }
        }
        
        public Callback<Condition> OnComplete
        {
            get
            {
                return bg;
            }
            set
            {
                bg = value;
            }
        }
    }
}
