/*
 * Exposes the constants 0, 1, 2 and 3 as static read-only properties, which
 * SctpAssociation.ProcessFunction() uses to set State, OverallErrorCount and ExtraPacketInFlight.
 */
using System;
using Jalrora.Core;
namespace Jalrora.Core {
    internal sealed class QueueResolver {
        public static Int32 ProcessFunction {
            get {
                return 0;
            }
        }
        public static Int32 QuoteSymbol {
            get {
                return 1;
            }
        }
        public static Int32 HideForm {
            get {
                return 2;
            }
        }
        public static Int32 GenerateFile {
            get {
                return 3;
            }
        }
    }
}
