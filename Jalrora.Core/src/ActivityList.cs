/*
 * Groups SCTP protocol sizes, retransmission limits, timer values and congestion factors as static
 * fields shared across the process; none has an initializer, so each reads 0 (or 0.0 for the
 * Single fields) until something assigns it.
 */
using System;
using Jalrora.Core;
namespace Jalrora.Core {
    internal sealed class ActivityList {
        /// <summary>
        /// NextTsn and AssociationMaxBurst are internal and the rest are public. None is readonly,
        /// so one assignment changes the value for every reader.
        /// </summary>
        internal static System.Int64 NextTsn;
        public static System.Int32 UintSize;
        public static System.Int32 ParameterHeaderSize;
        public static System.Int32 ParameterHeaderSizeWithReservedBits;
        public static System.Int64 MaximumTsn;
        public static System.Int32 HeartbeatInterval;
        public static System.Int64 RtoInitial;
        public static System.Int64 RtoMax;
        public static System.Int32 RtoMin;
        public static System.Int32 ValidCookieLifeTime;
        public static System.Int32 NumberOfMissingReports;
        public static System.Int32 AssociationMaxRetransmits;
        public static System.Int32 PathMaxRetransmits;
        public static System.Int32 MaxInitRetransmits;
        public static System.Int32 ReceiverWindowStarvationBound;
        public static System.Single MinPartialBytesAckedMultiplier;
        public static System.Single MaxPartialBytesAckedMultiplier;
        public static System.Int32 SecondsBetweenKeyUpdates;
        internal static System.Int32 AssociationMaxBurst;
        public static System.Single RtoBetaComplement;
        public static System.Int32 DefaultSackDelay;
        public static System.Int32 CookieSecretSizeDefault;
    }
}
