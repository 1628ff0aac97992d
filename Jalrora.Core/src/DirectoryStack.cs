namespace Jalrora.Core
{
    /// <summary>
    /// سمة ICE-CONTROLLING
    /// </summary>
    internal sealed class DirectoryStack : StunAttribute
    {
        /// <summary>
        /// The tie-breaker is a full 64-bit value and is stored exactly as given, with no range
        /// limit.
        /// </summary>
        private long tieBreaker;                        /// خزّن قيمة كسر التعادل

        /// <summary>
        /// مهيئ سمة ICE-CONTROLLING
        /// </summary>
        private DirectoryStack()
        {
        }

        /// <summary>
        /// مهيئ سمة ICE-CONTROLLING
        /// </summary>
        public DirectoryStack(long tieBreaker)
        {
            this.tieBreaker = tieBreaker;                         /// عيّن قيمة كسر التعادل
        }

        /// <summary>
        /// الحصول على قيمة كسر التعادل
        /// </summary>        
        public long Value
        {
            get { return this.tieBreaker; }
            set { this.tieBreaker = value; }
        }

        /// <summary>
        /// حوّل شريحة بايت إلى هذا الكائن
        /// </summary>
        public static DirectoryStack QuoteSymbol(byte[] data)
        {
            // The object is made empty first and filled afterwards, because no public constructor
            // takes raw bytes.
            DirectoryStack value = new DirectoryStack();                       /// أنشئ واحدة
            DirectoryStack item = value;
            // The value is read from a fixed offset inside the data. A short array fails inside
            // PathEditor.bjq rather than giving zero.
            long number = PathEditor.bjq(data, StreamCollection.ProcessFunction(26348));   /// اقرأ القيمة
            item.tieBreaker = number;                                          /// ضع القيمة
            return value;                                                      /// أرجع هذا الكائن
        }

        /// <summary>
        /// حوّل هذا الكائن إلى بايت
        /// </summary>
        internal override byte[] ProcessFunction()
        {
            long number = this.tieBreaker;
            // The byte form holds only the tie-breaker. Reading it back with QuoteSymbol must use
            // the matching offset, or the value will not round-trip.
            byte[] value = PathEditor.QuoteSymbol(number);                    /// حوّل القيمة إلى بايت
            return value;                                                      /// أرجع البايت الجديد
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>
        public override string ToString()
        {
            string format = ToolboxLoader.ProcessFunction(58167);
            long number = this.tieBreaker;
            long copy = number;
            // The value is copied before being passed by ref, so the formatter cannot alter the
            // stored field.
            string text = PageContext.ProcessFunction(ref copy);                    /// نسّق القيمة
            string value = DatabaseLayout.ProcessFunction(format, text);           /// عبّئ ذلك في النص
            return value;                                                          /// أرجع النص
        }
    }
}
