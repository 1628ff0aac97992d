using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// كلمة مرور ICE
    /// </summary>
    [ComVisible(true)]
    public sealed class RegistryResolver : BookmarkLoader
    {
        /// <summary>
        /// The password is kept as plain text in this field.
        /// </summary>
        private string password;                        /// خزّن كلمة المرور

        /// <summary>
        /// مهيئ كلمة المرور
        /// </summary>
        public RegistryResolver(string text)
        {
            // As with the username fragment, the length is checked before the value is stored, and
            // both bounds are inclusive.
            int length = PaneAttribute.ProcessFunction(text);  /// اقرأ الطول
            if (length < StreamCollection.ProcessFunction(26396) || length > StreamCollection.ProcessFunction(26400))           /// الطول خارج الحدود
            {
                string message = ToolboxLoader.ProcessFunction(58436);
                throw new Exception(message);                                /// ارم الاستثناء
            }
            ViewConverterConditionAttribute.ProcessFunction(this, text);
        }

        /// <summary>
        /// الحصول على كلمة المرور
        /// </summary>        
        public string Password
        {
            get { return this.password; }
            internal set { this.password = value; }
        }

        /// <summary>
        /// صنّع كلمة مرور من سلسلة نصية
        /// </summary>
        public static RegistryResolver QuoteSymbol(string text)
        {
            // Parsing goes through the constructor, so parsed passwords get the same length check.
            return new RegistryResolver(text);                    /// أنشئ واحدة
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>
        internal override string ProcessFunction()
        {
            string s = ControlEventArgsConditionAttribute.ProcessFunction(this);

            return s;                                      /// أرجع ذلك
        }

        /// <summary>
        /// أنشئ كلمة مرور جديدة
        /// </summary>    
        public static string QuoteSymbol()
        {
            // The generated length comes from a fixed entry; it should stay within the
            // constructor's bounds.
            string created = SynchronizedRandom.NextString(StreamCollection.ProcessFunction(26392));  /// أنشئ واحدة

            return created;                                /// أرجع ذلك
        }

        /// <summary>
        /// حوّل النص إلى بايت ثم إلى سلسلة نصية
        /// </summary>    
        public static string btd(string text)
        {
            // The conversion to bytes is done by CryptoHelper; the encoding used is decided there,
            // not here.
            byte[] bytes = CryptoHelper.ProcessFunction(text);

            string value = PathEditor.bjn(bytes);          /// حوّل ذلك إلى سلسلة نصية
            return value;                                  /// أرجع النتيجة
        }
    }
}
