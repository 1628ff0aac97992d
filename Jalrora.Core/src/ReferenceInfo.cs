namespace Jalrora.Core
{
    /// <summary>
    /// سمة ICE-CONTROLLED
    /// </summary>
    internal sealed class ReferenceInfo : StunAttribute
    {
        /// <summary>
        /// This class mirrors the ICE-CONTROLLING attribute but with a different text format; the
        /// two share the same byte layout code.
        /// </summary>
        private long tieBreaker;                        /// خزّن قيمة كسر التعادل

        /// <summary>
        /// مهيئ سمة ICE-CONTROLLED
        /// </summary>
        private ReferenceInfo()
        {
        }

        /// <summary>
        /// مهيئ سمة ICE-CONTROLLED
        /// </summary>
        public ReferenceInfo(long tieBreaker)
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
        public static ReferenceInfo QuoteSymbol(byte[] data)
        {
            ReferenceInfo value = new ReferenceInfo();                       /// أنشئ واحدة
            ReferenceInfo item = value;
            // The read offset has its own entry and is not shared with DirectoryStack, so the two
            // offsets can be changed independently.
            long number = PathEditor.bjq(data, StreamCollection.ProcessFunction(26352));   /// اقرأ القيمة
            item.tieBreaker = number;                                        /// ضع القيمة
            return value;                                                    /// أرجع هذا الكائن
        }

        /// <summary>
        /// حوّل هذا الكائن إلى بايت
        /// </summary>
        internal override byte[] ProcessFunction()
        {
            long number = this.tieBreaker;
            // PathEditor.QuoteSymbol is the inverse of bjq here, so the bytes written should parse
            // back to the same value.
            byte[] value = PathEditor.QuoteSymbol(number);                  /// حوّل القيمة إلى بايت
            return value;                                                    /// أرجع البايت الجديد
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>
        public override string ToString()
        {
            string format = ToolboxLoader.ProcessFunction(58206);
            long number = this.tieBreaker;
            // The copy keeps the field unchanged even if the formatter writes to its ref argument.
            long copy = number;
            string text = PageContext.ProcessFunction(ref copy);                    /// نسّق القيمة
            string value = DatabaseLayout.ProcessFunction(format, text);           /// عبّئ ذلك في النص
            return value;                                                          /// أرجع النص
        }
    }
}
