namespace Jalrora.Core
{
    /// <summary>
    /// خريطة ترميز حمولة RTP
    /// </summary>
    internal sealed class PackageHelper
    {
        /// <summary>
        /// The payload type is the number that identifies this mapping, and it cannot be changed
        /// after construction because the setter is private.
        /// </summary>
        private int payloadType;                  /// خزّن نوع حمولة بروتوكول نقل الوسائط في الوقت الحقيقي
        private string encodingName;              /// خزّن اسم الترميز
        /// <summary>
        /// The clock rate is a long, so rates larger than int can still be stored.
        /// </summary>
        private long clockRate;                   /// خزّن معدل الساعة
        /// <summary>
        /// This may hold the default from StreamQueueConditionAttribute.lastName when the shorter
        /// constructors are used.
        /// </summary>
        private string encodingParameters;        /// خزّن معاملات الترميز

        /// <summary>
        /// مهيئ خريطة ترميز حمولة RTP
        /// </summary>
        public PackageHelper(int payloadType, string encodingName) : this(payloadType, encodingName, StreamCollection.ProcessFunction(26320))
        {
        }

        /// <summary>
        /// مهيئ خريطة ترميز حمولة RTP
        /// </summary>
        public PackageHelper(int payloadType, string encodingName, long clockRate) : this(payloadType, encodingName, clockRate, StreamQueueConditionAttribute.lastName)
        {
        }

        /// <summary>
        /// مهيئ خريطة ترميز حمولة RTP
        /// </summary>
        public PackageHelper(int payloadType, string encodingName, long clockRate, string encodingParameters)
        {
            // The two- and three-argument constructors both end here, so every instance passes
            // through this single assignment point.
            this.payloadType = payloadType;                       /// عيّن نوع الحمولة
            this.encodingName = encodingName;                     /// عيّن اسم الترميز
            // The three- and four-argument constructors take the caller's value here, while the
            // two-argument one uses a fixed default.
            this.clockRate = clockRate;                           /// عيّن معدل الساعة
            this.encodingParameters = encodingParameters;         /// عيّن معاملات الترميز
        }

        /// <summary>
        /// الحصول على نوع حمولة بروتوكول نقل الوسائط في الوقت الحقيقي
        /// </summary>        
        public int RtpPayloadType
        {
            get { return this.payloadType; }
            private set { this.payloadType = value; }
        }

        /// <summary>
        /// الحصول على اسم الترميز
        /// </summary>        
        public string EncodingName
        {
            get { return this.encodingName; }
            private set { this.encodingName = value; }
        }

        /// <summary>
        /// الحصول على معدل الساعة
        /// </summary>        
        public long ClockRate
        {
            get { return this.clockRate; }
            private set { this.clockRate = value; }
        }

        /// <summary>
        /// الحصول على معاملات الترميز
        /// </summary>
        public string EncodingParameters
        {
            get { return this.encodingParameters; }
            private set { this.encodingParameters = value; }
        }
    }
}
