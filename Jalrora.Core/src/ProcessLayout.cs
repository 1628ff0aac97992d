using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// قائمة مرشحي الاتصال
    /// </summary>
    [ComVisible(true)]
    public sealed class ProcessLayout : BookmarkLoader
    {
        /// <summary>
        /// The candidates array is stored as given; its elements are not checked for null.
        /// </summary>
        private VectorAttribute[] candidates;                  /// خزّن المرشحين

        /// <summary>
        /// مهيئ قائمة المرشحين
        /// </summary>
        private ProcessLayout()
        {
        }

        /// <summary>
        /// مهيئ قائمة المرشحين
        /// </summary>
        public ProcessLayout(VectorAttribute[] candidates)
        {
            // Only a null array is rejected. An empty array is allowed and gives empty text.
            if (candidates == null)                                         /// إذا لم تمرر القائمة
            {
                string message = ToolboxLoader.ProcessFunction(58570);
                throw new Exception(message);                               /// ارم الاستثناء
            }
            ClientFactoryConditionAttribute.ProcessFunction(this, candidates);
        }

        /// <summary>
        /// الحصول على المرشحين
        /// </summary>        
        public VectorAttribute[] Candidates
        {
            get { return this.candidates; }
            internal set { this.candidates = value; }
        }

        /// <summary>
        /// صنّع قائمة المرشحين من سلسلة نصية
        /// </summary>
        public static ProcessLayout QuoteSymbol(string text)
        {
            // The text is a flat list of fields split on one separator set; candidates are rebuilt
            // from fixed-size groups of consecutive parts.
            string line = text;
            char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(26404));     /// جهز مصفوفة محارف
            char[] separatorList = separators;
            // One separator slot is overwritten before the split, and the grouping below relies on
            // it.
            separatorList[StreamCollection.ProcessFunction(26408)] = (char)StreamCollection.ProcessFunction(26412);
            string[] split = AddinLayout.ProcessFunction(line, separatorList);
            string[] parts = split;                                                                      /// قسّم النص على أساسها
            List<VectorAttribute> created = ServerSetConditionAttribute.ProcessFunction();              /// جهز قائمة
            List<VectorAttribute> list = created;
            // The loop steps by a stride that should equal the group size used below. If the two
            // differ, groups will overlap or skip fields.
            for (int i = StreamCollection.ProcessFunction(26416); i < (int)ConnectionResolverActionInfo.ProcessFunction(parts); i = i + StreamCollection.ProcessFunction(26424))          /// لكل مجموعة أجزاء
            {
                string separator = ToolboxLoader.ProcessFunction(12123);
                // The group is re-joined and handed to the VectorAttribute parser, so the part
                // order must match its id, address, port layout.
                string[] group = SolutionManager.ProcessFunction(parts, i, StreamCollection.ProcessFunction(26420));   /// خذ أجزاء المرشح
                string candidateText = ToolboxDesigner.ProcessFunction(separator, group);                  /// اجمعها بالفاصل
                // A malformed group throws from the parser, and the whole list then fails; no
                // candidates are returned partly.
                VectorAttribute candidate = VectorAttribute.ProcessFunction(candidateText);                 /// صنّع المرشح
                DirectoryConverterConditionAttribute.ProcessFunction(list, candidate);                     /// أضفه إلى القائمة
            }
            // The private constructor skips the null check; the array built here is never null.
            ProcessLayout helper = new ProcessLayout();                    /// أنشئ واحداً
            ProcessLayout item = helper;
            VectorAttribute[] array = FunctionInvokerConditionAttribute.ProcessFunction(list);                   /// حوّل القائمة إلى مصفوفة
            ClientFactoryConditionAttribute.QuoteSymbol(item, array);
            return helper;                                 /// أرجع ذلك
        }

        /// <summary>
        /// حوّل قائمة المرشحين إلى سلسلة نصية
        /// </summary>
        internal override string ProcessFunction()
        {
            VectorAttribute[] current = VectorInfoConditionAttribute.ProcessFunction(this);
            // The output array is sized to the current candidate count before filling.
            nuint count = OptionsInvokerActionInfo.ProcessFunction(current);                         /// عدد المرشحين
            string[] created = SolutionConditionAttribute.ProcessFunction((int)count);               /// جهز مصفوفة نصوص بذلك الطول
            string[] texts = created;
            // The loop bound re-reads the candidates each time round, so it assumes the array does
            // not change during serialisation.
            for (int i = StreamCollection.ProcessFunction(26428); i < (int)OptionsInvokerActionInfo.ProcessFunction(VectorInfoConditionAttribute.ProcessFunction(this)); i = i + StreamCollection.ProcessFunction(26432))          /// لكل مرشح
            {
                // Each candidate's own text form is joined with the same separator, giving a flat
                // field list that QuoteSymbol can split and regroup.
                texts[i] = MethodTree.ProcessFunction(VectorInfoConditionAttribute.ProcessFunction(this)[i]);                    /// خزّن نصه
            }
            string separator = ToolboxLoader.ProcessFunction(12123);
            string value = ToolboxDesigner.ProcessFunction(separator, texts);            /// اجمعها بالفاصل
            return value;                                  /// أرجع النتيجة
        }
    }
}
