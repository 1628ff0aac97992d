namespace Jalrora.Core
{
    /// <summary>
    /// سمة رسالة بلا قيمة
    /// </summary>
    internal sealed class ComponentSerializer : StunAttribute
    {
        /// <summary>
        /// مهيئ السمة
        /// </summary>
        public ComponentSerializer()
        {
        }

        /// <summary>
        /// حوّل شريحة بايت إلى هذا الكائن
        /// </summary>
        public static ComponentSerializer QuoteSymbol(byte[] data)
        {
            // The input bytes are ignored entirely, because this attribute carries no value. Any
            // array, including null, gives an equal result.
            ComponentSerializer value = new ComponentSerializer();                       /// أنشئ واحدة
            return value;                                  /// أرجع هذا الكائن
        }

        /// <summary>
        /// حوّل هذا الكائن إلى بايت
        /// </summary>
        internal override byte[] ProcessFunction()
        {
            // The byte form is built from a fixed size and not from any field, so every instance
            // serialises the same way.
            byte[] value = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(26356));
            return value;                                  /// أرجع البايت الجديد
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>
        public override string ToString()
        {
            string format = ToolboxLoader.ProcessFunction(58243);
            // The format arguments are also fixed, so ToString gives the same text for every
            // instance.
            object[] items = TextFileCollectionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(26360));

            string value = EmulatorTree.ProcessFunction(format, items);    /// عبّئ ذلك في النص
            return value;                                  /// أرجع النص
        }
    }
}
