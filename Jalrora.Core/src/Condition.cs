using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{

    using VALMEBEX;
    
    
    /// <summary>
    /// Argument passed to a completion callback, with the buffer and timeout of the request.
    /// </summary>
    [ComVisibleAttribute(true)]
    public sealed class Condition : FileSettings
    {
        /// <summary>
        /// Holds the request buffer; no copy is made on get or set.
        /// </summary>
        Byte[] lastName;
        Int32 bj;
        
        public Condition()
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
                return bj;
            }
            set
            {
                bj = value;
            }
        }
    }
}
