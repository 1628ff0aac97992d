using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// مرشح اتصال
    /// </summary>
    [ComVisible(true)]
    public sealed class VectorAttribute
    {
        /// <summary>
        /// The component id and port are not range-checked; any int is accepted, including zero and
        /// negative values.
        /// </summary>
        private int componentId;            /// خزّن رقم تعريف المكوّن
        private string connectionAddress;   /// خزّن عنوان اتصال البيانات
        private int port;                   /// خزّن رقم المنفذ

        /// <summary>
        /// مهيئ مرشح الاتصال
        /// </summary>
        public VectorAttribute(int componentId, string connectionAddress, int port)
        {
            // Only the address is checked for null. An empty address is accepted as is.
            if (connectionAddress == null)                                  /// إذا لم يمرر عنوان الاتصال
            {
                string message = ToolboxLoader.ProcessFunction(58100);
                throw new Exception(message);                               /// ارم الاستثناء
            }
            this.componentId = componentId;                                 /// عيّن رقم تعريف المكوّن
            this.connectionAddress = connectionAddress;                     /// عيّن عنوان اتصال البيانات
            this.port = port;                                               /// عيّن رقم المنفذ
        }

        /// <summary>
        /// الحصول على رقم تعريف المكوّن
        /// </summary>        
        public int ComponentId
        {
            get { return this.componentId; }
            private set { this.componentId = value; }
        }

        /// <summary>
        /// الحصول على عنوان اتصال البيانات
        /// </summary>        
        public string ConnectionAddress
        {
            get { return this.connectionAddress; }
            private set { this.connectionAddress = value; }
        }

        /// <summary>
        /// الحصول على رقم المنفذ
        /// </summary>        
        public int Port
        {
            get { return this.port; }
            private set { this.port = value; }
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>    
        public override string ToString()
        {
            // The text form is id, separator, address, separator, port, in that order.
            // ProcessFunction(string) below reads the parts back by position, so both methods must
            // keep the same order.
            StringBuilder builder = ViewType.ProcessFunction();    /// جهز منشئ نصوص
            StringBuilder target = builder;

            // The fields are read through helpers rather than directly, so the output follows
            // whatever those accessors return.
            int id = BuilderDictionaryConditionAttribute.ProcessFunction(this);
            PackageTree.ProcessFunction(target, StreamConverter.ProcessFunction(ref id));                      /// اكتب فيه معرف المكون
            // This is the same separator entry that DatabaseCollection and ProcessLayout use for
            // joining text.
            PackageTree.ProcessFunction(target, ToolboxLoader.ProcessFunction(12123));                         /// اكتب فيه الفاصل

            PackageTree.ProcessFunction(target, DatabaseOptionsConditionAttribute.ProcessFunction(this));      /// اكتب فيه عنوان اتصال البيانات
            PackageTree.ProcessFunction(target, ToolboxLoader.ProcessFunction(12123));                         /// اكتب فيه الفاصل

            int portNumber = ComponentServiceConditionAttribute.ProcessFunction(this);
            PackageTree.ProcessFunction(target, StreamConverter.ProcessFunction(ref portNumber));              /// اكتب فيه رقم المنفذ

            string result = builder.ToString();
            return result;                                          /// أرجع ذلك
        }

        /// <summary>
        /// صنّع مرشح اتصال من سلسلة نصية
        /// </summary>
        public static VectorAttribute ProcessFunction(string text)
        {
            string line = text;
            // A separator array is built, then one slot is overwritten with a fixed char before
            // splitting. The split depends on that overwrite being done first.
            char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(26324));    /// جهز مصفوفة محارف
            char[] separatorList = separators;
            separatorList[StreamCollection.ProcessFunction(26328)] = (char)StreamCollection.ProcessFunction(26332);
            // The indexing below assumes at least three parts. Shorter input fails on the array
            // access rather than returning null.
            string[] split = AddinLayout.ProcessFunction(line, separatorList);      /// قسّم السطر على أساسها
            string[] parts = split;
            // A non-numeric id or port fails inside BuilderLoader.blu; no fallback value is used.
            int parsedId = BuilderLoader.blu(parts[StreamCollection.ProcessFunction(26336)]);          /// اقرأ معرف المكوّن
            int id = parsedId;
            string address = parts[StreamCollection.ProcessFunction(26340)];                          /// اقرأ عنوان اتصال البيانات
            int parsedPort = BuilderLoader.blu(parts[StreamCollection.ProcessFunction(26344)]);        /// اقرأ رقم المنفذ
            int portNumber = parsedPort;
            // The constructor's null check still applies, so a missing address part cannot produce
            // a candidate.
            return new VectorAttribute(id, address, portNumber);               /// أرجع مرشحاً جديداً
        }
    }
}
