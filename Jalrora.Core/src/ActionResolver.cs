using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{

    using VALMEBEX;
    
    
    /// <summary>
    /// Callback argument carrying only a timeout value.
    /// </summary>
    [ComVisibleAttribute(true)]
    public sealed class ActionResolver : FileSettings
    {
        Int32 lastName;
        
        public ActionResolver()
        {
        }
        
        public Int32 Timeout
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
    }
}
