using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// سمة بلا قيمة
    /// </summary>
    [ComVisible(true)]
    public sealed class PackageLayout : BookmarkLoader
    {
        /// <summary>
        /// مهيئ السمة
        /// </summary>
        public PackageLayout()
        {
        }

        /// <summary>
        /// صنّع السمة من سلسلة نصية
        /// </summary>    
        public static PackageLayout QuoteSymbol(string text)
        {
            // The input is ignored, so any text, including null, gives an equivalent instance.
            return new PackageLayout();                        /// أنشئ واحدة
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>
        internal override string ProcessFunction()
        {
            // This returns null, not an empty string, to mark that there is no value.
            return null;                                    /// أرجع فارغ
        }
    }
}
