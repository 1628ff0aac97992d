namespace Jalrora.Core
{
    /// <summary>
    /// معلومات محول الشبكة
    /// </summary>
    internal sealed class NetworkAdapterInfo
    {
        /// <summary>
        /// The address and mask pass through TransportAddress.NormalizeAddress in the constructor, but the IPAddress
        /// and Mask setters store values as given, so the two paths can hold differently shaped
        /// text.
        /// </summary>
        private string ipAddress;
        private string mask;
        /// <summary>
        /// Kept as a long so adapter speeds above int range fit without overflow.
        /// </summary>
        private long adapterSpeed;

        /// <summary>
        /// مهيئ معلومات محول الشبكة
        /// </summary>
        public NetworkAdapterInfo(string ipAddress, string mask, long adapterSpeed)
        {
            this.ipAddress = TransportAddress.NormalizeAddress(ipAddress);                                 /// عيّن عنوان الجهاز IP
            this.mask = TransportAddress.NormalizeAddress(mask);                                           /// عيّن قناع الشبكة
            this.adapterSpeed = adapterSpeed;                                           /// عيّن سرعة المحول
        }

        /// <summary>
        /// عنوان الجهاز IP
        /// </summary>        
        public string IPAddress
        {
            get { return this.ipAddress; }
            set { this.ipAddress = value; }
        }

        /// <summary>
        /// قناع الشبكة
        /// </summary>        
        public string Mask
        {
            get { return this.mask; }
            set { this.mask = value; }
        }

        /// <summary>
        /// سرعة المحول
        /// </summary>        
        public long AdapterSpeed
        {
            get { return this.adapterSpeed; }
            set { this.adapterSpeed = value; }
        }

        /// <summary>
        /// حوّل هذا الكائن إلى سلسلة نصية
        /// </summary>    
        public override string ToString()
        {
            // ToString hands the whole object to a helper, so any change to the text layout
            // belongs there and not here.
            string value = TextFileLayoutConditionAttribute.QuoteSymbol(this);
            return value;                           /// أرجع السلسلة النصية
        }

        /// <summary>
        /// Compares the given address against this adapter, using the object's text form and a
        /// second value derived from the adapter, and returns the helper's verdict.
        /// </summary>
        public bool ProcessFunction(string address)
        {
            string description = TextFileLayoutConditionAttribute.QuoteSymbol(this);
            string other = address;                                             /// العنوان المراد فحصه
            string detail = DomainManagerConditionAttribute.ProcessFunction(this);
            // The argument order is description, address, detail; swapping them changes what
            // HideForm compares.
            bool result = TransportAddress.IsInSameSubnet(description, other, detail);
            return result;
        }
    }
}
