using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{

    using VALMEBEX;
    
    
    /// <summary>
    /// Argument passed to a failure callback, holding the buffer, timeout, the exception raised and
    /// whether a timeout occurred.
    /// </summary>
    [ComVisibleAttribute(true)]
    public sealed class StreamHelper : FileSettings
    {
        Byte[] lastName;
        Int32 bk;
        System.Exception bl;
        Boolean bm;
        
        public StreamHelper()
        {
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
                return bk;
            }
            set
            {
                bk = value;
            }
        }
        
        /// <summary>
        /// Null is allowed here, for example when the failure came from a timeout rather than an
        /// exception.
        /// </summary>
        public System.Exception Exception
        {
            get
            {
                return bl;
            }
            set
            {
                bl = value;
            }
        }
        
        public Boolean TimedOut
        {
            get
            {
                return bm;
            }
            set
            {
                bm = value;
            }
        }
    }
}
