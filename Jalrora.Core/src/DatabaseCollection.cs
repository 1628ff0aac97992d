using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// قائمة وسوم
    /// </summary>
    [ComVisible(true)]
    public sealed class DatabaseCollection : BookmarkLoader
    {
        /// <summary>
        /// The tag array is held as given, and the Tags getter hands the same array out.
        /// </summary>
        private string[] tags;                        /// خزّن قائمة الوسوم

        /// <summary>
        /// مهيئ قائمة الوسوم
        /// </summary>
        private DatabaseCollection()
        {
        }

        /// <summary>
        /// مهيئ قائمة الوسوم
        /// </summary>
        public DatabaseCollection(string[] tags)
        {
            // Only a null array is rejected here; an empty array, or one holding null entries, is
            // accepted.
            if (tags == null)                                               /// إذا كانت القائمة فارغة
            {
                string message = ToolboxLoader.ProcessFunction(58395);
                throw new Exception(message);                               /// ارم الاستثناء
            }
            ResourceEditorConditionAttribute.ProcessFunction(this, tags);
        }

        /// <summary>
        /// الحصول على قائمة الوسوم
        /// </summary>        
        public string[] Tags
        {
            get { return this.tags; }
            internal set { this.tags = value; }
        }

        /// <summary>
        /// صنّع قائمة وسوم من سلسلة نصية
        /// </summary>
        public static DatabaseCollection QuoteSymbol(string text)
        {
            // The private constructor skips the null check. The split result is stored directly.
            DatabaseCollection created = new DatabaseCollection();                    /// أنشئ واحدة
            DatabaseCollection item = created;
            string line = text;
            char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(26380));                 /// جهز مصفوفة محارف
            char[] separatorList = separators;
            // One separator slot is overwritten before splitting, and the split relies on it.
            separatorList[StreamCollection.ProcessFunction(26384)] = (char)StreamCollection.ProcessFunction(26388);
            string[] parts = AddinLayout.ProcessFunction(line, separatorList);        /// قسّم النص على أساسها
            // The split result becomes the tags unchanged, so an empty input can give a single
            // empty tag, depending on AddinLayout.
            item.tags = parts;
            return created;                               /// أرجع المصنوع
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>
        internal override string ProcessFunction()
        {
            // Tags are joined with the same separator used elsewhere, so a tag that contains that
            // separator will not read back as one tag.
            string separator = ToolboxLoader.ProcessFunction(12123);
            string[] args = QueueInfoConditionAttribute.ProcessFunction(this);
            string value = ToolboxDesigner.ProcessFunction(separator, args);            /// اجمعها بالفاصل
            return value;                                  /// أرجع النتيجة
        }
    }
}
