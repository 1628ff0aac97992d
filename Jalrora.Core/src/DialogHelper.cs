using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// أسماء أنواع الرسائل
    /// </summary>
    [ComVisible(true)]
    public static class DialogHelper
    {
        /// <summary>
        /// اسم النوع الأول
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static string get_ProcessFunction()
        {
            // Each name getter resolves a fixed text entry when called and caches nothing, so
            // every call repeats the lookup.
            string value = ToolboxLoader.ProcessFunction(23996);
            return value;
        }

        /// <summary>
        /// اسم النوع الثاني
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static string get_QuoteSymbol()
        {
            string value = ToolboxLoader.ProcessFunction(58078);
            return value;
        }

        /// <summary>
        /// اسم النوع الثالث
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static string get_HideForm()
        {
            string value = ToolboxLoader.ProcessFunction(58089);
            return value;
        }

        /// <summary>
        /// اسم النوع الرابع
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static string get_GenerateFile()
        {
            string value = ToolboxLoader.ProcessFunction(24020);
            return value;
        }

        /// <summary>
        /// أرجع اسم نوع الرسالة
        /// </summary>
        internal static string ProcessFunction(IceCandidate message)
        {
            // The checks run in a fixed order and the first match wins. If a message matched more
            // than one probe, reordering these blocks would change the name returned.
            HostCandidate pathSettings = FormResolverActionInfo.ProcessFunction(message);
            if (pathSettings != null)                                                                   /// إذا كانت الرسالة من هذا النوع
            {
                string name = get_ProcessFunction();
                return name;                                                                            /// أرجع الاسم
            }
            // This probe is reached only when the first one returned null.
            ServerReflexiveCandidate assemblyType = BitmapListActionInfo.ProcessFunction(message);
            if (assemblyType != null)                                                                   /// إذا كانت الرسالة من هذا النوع
            {
                string name1 = get_QuoteSymbol();
                return name1;                                                                           /// أرجع الاسم
            }
            PeerReflexiveCandidate formToken = NetworkStreamActionInfo.ProcessFunction(message);
            if (formToken != null)                                                                      /// إذا كانت الرسالة من هذا النوع
            {
                string name2 = get_HideForm();
                return name2;                                                                           /// أرجع الاسم
            }
            // This is the last known kind; anything that fails all four probes falls through to
            // the exception below.
            RelayedCandidate functionArgs = SelectionLoaderActionInfo.ProcessFunction(message);
            if (functionArgs != null)                                                                   /// إذا كانت الرسالة من هذا النوع
            {
                string name3 = get_GenerateFile();
                return name3;                                                                           /// أرجع الاسم
            }
            // An unrecognised message never yields a default name; the caller always gets an
            // exception instead.
            string text = ToolboxLoader.ProcessFunction(24299);
            System.Exception error = DirectoryInfo.ProcessFunction(text);
            throw error;                                                                                /// النوع غير معروف، ارم الاستثناء
        }
    }
}
