using System;
namespace Jalrora.Core
{
    internal sealed class TextFileQueue
    {
        /// <summary>
        /// Converts a UTC time to a 64-bit NTP timestamp: whole seconds since 1900-01-01 in the high
        /// 32 bits and the fraction of a second in the low 32 bits (RFC 3550, section 4).
        /// </summary>
        internal static long ProcessFunction(DateTime e)
        {
            TimeSpan span = e - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            ulong seconds = (ulong)(span.Ticks / TimeSpan.TicksPerSecond);
            ulong fraction = (ulong)(span.Ticks % TimeSpan.TicksPerSecond) * 0x100000000UL / (ulong)TimeSpan.TicksPerSecond;
            return unchecked((long)((seconds << 32) | fraction));
        }
    }
}
