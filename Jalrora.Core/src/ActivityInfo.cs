using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// جزء اسم المستخدم في ICE
    /// </summary>
    [ComVisible(true)]
    public sealed class ActivityInfo : BookmarkLoader
    {
        private string ufrag;                        /// خزّن جزء اسم المستخدم

        /// <summary>
        /// مهيئ جزء اسم المستخدم
        /// </summary>
        public ActivityInfo(string text)
        {
            // Length is checked before anything is stored, so an out-of-range fragment never
            // produces an object.
            int length = PaneAttribute.ProcessFunction(text);                               /// اقرأ الطول
            // Both bounds are inclusive: lengths equal to the minimum or maximum are accepted.
            if (length < StreamCollection.ProcessFunction(26372) || length > StreamCollection.ProcessFunction(26376))           /// الطول خارج الحدود
            {
                string message = ToolboxLoader.ProcessFunction(58270);
                throw new Exception(message);                                /// ارم الاستثناء
            }
            // The field is set through a helper, not by direct assignment, so Ufrag shows whatever
            // that helper stores.
            BuilderInfoConditionAttribute.ProcessFunction(this, text);
        }

        /// <summary>
        /// الحصول على جزء اسم المستخدم
        /// </summary>        
        public string Ufrag
        {
            get { return this.ufrag; }
            internal set { this.ufrag = value; }
        }

        /// <summary>
        /// صنّع جزء اسم المستخدم من سلسلة نصية
        /// </summary>
        public static ActivityInfo QuoteSymbol(string text)
        {
            // This goes through the public constructor, so parsed text gets the same length check
            // as new values.
            return new ActivityInfo(text);                        /// أنشئ واحدة
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>
        internal override string ProcessFunction()
        {
            string value = BitmapQueueConditionAttribute.ProcessFunction(this);

            return value;                                  /// أرجع النتيجة
        }

        /// <summary>
        /// أنشئ جزء اسم مستخدم جديد
        /// </summary>    
        public static string QuoteSymbol()
        {
            // A new GUID is generated on each call, so successive fragments differ.
            Guid created = FunctionContext.ProcessFunction();              /// أنشئ معرفاً فريداً
            Guid guid = created;
            string text = guid.ToString();                                  /// حوّله إلى سلسلة نصية
            string dash = ToolboxLoader.ProcessFunction(23960);

            // The dashes are removed first, so the length cut below counts only hex digits.
            string compact = FormAttribute.ProcessFunction(text, dash, ToolboxConditionAttribute.value);                   /// احذف كل واصلة
            // The result must satisfy the constructor's length bounds. If the cut length is
            // changed, check it against them.
            string value = ControlInfo.ProcessFunction(compact, StreamCollection.ProcessFunction(26364), StreamCollection.ProcessFunction(26368));          /// اقتطع جزءاً منها

            return value;                                  /// أرجع النتيجة
        }
    }
}
