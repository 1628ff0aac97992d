using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// سمة بلا قيمة
    /// </summary>
    [ComVisible(true)]
    public sealed class DockingPaneEventArgs : BookmarkLoader
    {
        /// <summary>
        /// مهيئ السمة
        /// </summary>
        public DockingPaneEventArgs()
        {
        }

        /// <summary>
        /// صنّع السمة من سلسلة نصية
        /// </summary>    
        public static DockingPaneEventArgs QuoteSymbol(string text)
        {
            // The input text is ignored, because this attribute has no value.
            return new DockingPaneEventArgs();                        /// أنشئ واحدة
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>
        internal override string ProcessFunction()
        {
            // A null return means the attribute has no value. Callers must not treat null as an
            // error.
            return null;                                   /// أرجع فارغ
        }
    }
}
