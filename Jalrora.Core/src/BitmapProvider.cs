/*
 * Two small value classes derived from BookmarkLoader that turn a line of space-separated fields
 * into an object and back again. Each has a static QuoteSymbol that parses the text and a
 * ProcessFunction override that rebuilds it. Parsing goes through a private parameterless
 * constructor and then the property setters. BitmapProvider holds a payload number, a type and an
 * optional rest-of-line subtype, and treats the token "telephone-event" as a special payload.
 * MemorySettings holds a port, a protocol name and a stream count that defaults to 1.
 */
using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core {
    [ComVisible(true)]
    public sealed class BitmapProvider : BookmarkLoader {
        private Int32 _PayloadType;
        private String _Type;
        private String _SubType;
        private BitmapProvider() {
        }
        /// <summary>
        /// Chains with a null SubType, so ProcessFunction writes only two fields for objects built
        /// this way.
        /// </summary>
        public BitmapProvider(Int32 payloadType, String type) : this(payloadType, type, null) {
        }
        public BitmapProvider(Int32 payloadType, String type, String subType) {
            this.PayloadType = payloadType;
            this.Type = type;
            this.SubType = subType;
        }
        public Int32 PayloadType {
            get {
                return _PayloadType;
            }
            set {
                _PayloadType = value;
            }
        }
        public String Type {
            get {
                return _Type;
            }
            set {
                _Type = value;
            }
        }
        public String SubType {
            get {
                return _SubType;
            }
            set {
                _SubType = value;
            }
        }
        /// <summary>
        /// Splits at the first space into the payload token and the rest, then splits the rest at
        /// its next space into Type and SubType; SubType keeps everything after that space, spaces
        /// included. Example: "100 abc def ghi" gives PayloadType 100, Type "abc" and SubType "def
        /// ghi"; "100 abc" gives SubType null.
        /// </summary>
        public static BitmapProvider QuoteSymbol(String s) {
            Int32 payloadType = 0;
            String left = s;
            Int32 num = left.IndexOf(" ");
            Int32 num2 = num;
            // With no space at all, the input is logged and null is returned instead of an object.
            if ((num2 < 0)) {
                LogManager.Error(("Invalid RFC5576 format: 0x" + s));
                return null;
            }
            String subType = s.Substring(0, num2);
            String left2 = subType;
            // The token "telephone-event" is not converted and leaves PayloadType at 0. Any other
            // token goes through Convert.ToInt32, which throws FormatException on non-numeric text
            // and OverflowException on out-of-range text.
            if ((left2 != "telephone-event")) {
                payloadType = System.Convert.ToInt32(subType);
            }
            s = s.Substring((num2 + 1));
            String type = s;
            String subType2 = null;
            num = s.IndexOf(" ");
            num2 = num;
            if ((num2 >= 0)) {
                type = s.Substring(0, num2);
                s = s.Substring((num2 + 1));
                subType2 = s;
            }
            BitmapProvider retVal = new BitmapProvider();
            retVal.PayloadType = payloadType;
            retVal.Type = type;
            retVal.SubType = subType2;
            return retVal;
        }
        internal override string ProcessFunction() {
            String payloadType;
            // A negative PayloadType is written as the "telephone-event" token; zero and above are
            // written as digits.
            if ((this.PayloadType < 0)) {
                payloadType = "telephone-event";
            }
            else {
                payloadType = this.PayloadType.ToString();
            }
            if ((this.SubType == null)) {
                return String.Format("{0} {1}", payloadType, this.Type);
            }
            return String.Format("{0} {1} {2}", payloadType, this.Type, this.SubType);
        }
    }
    [ComVisible(true)]
    public sealed class MemorySettings : BookmarkLoader {
        private Int32 _Port;
        private String _SctpProtocol;
        private Int32 _Streams;
        private MemorySettings() {
        }
        public MemorySettings(Int32 port, String sctpProtocol, Int32 streams) {
            this.Port = port;
            this.SctpProtocol = sctpProtocol;
            this.Streams = streams;
        }
        public Int32 Port {
            get {
                return _Port;
            }
            private set {
                _Port = value;
            }
        }
        public String SctpProtocol {
            get {
                return _SctpProtocol;
            }
            private set {
                _SctpProtocol = value;
            }
        }
        public Int32 Streams {
            get {
                return _Streams;
            }
            private set {
                _Streams = value;
            }
        }
        /// <summary>
        /// Splits on single spaces: field 0 is the port, field 1 the protocol and an optional field
        /// 2 the stream count, which defaults to 1. Fields after the third are ignored. Example:
        /// "5000 proto" gives port 5000, protocol "proto" and 1 stream. Fewer than two fields
        /// throws IndexOutOfRangeException. A doubled space yields an empty field, and if that
        /// field lands in a numeric position, Convert.ToInt32 throws FormatException.
        /// </summary>
        public static MemorySettings QuoteSymbol(string s) {
            string[] tokens = s.Split(new Char[1] {
                ' '
            });
            Int32 port = Convert.ToInt32(tokens[0]);
            string sctpProtocol = tokens[1];
            Int32 streams;
            if ((tokens.Length > 2)) {
                streams = System.Convert.ToInt32(tokens[2]);
            }
            else {
                streams = 1;
            }
            MemorySettings retVal = new MemorySettings();
            retVal.Port = port;
            retVal.SctpProtocol = sctpProtocol;
            retVal.Streams = streams;
            return retVal;
        }
        /// <summary>
        /// Always writes all three fields, so "5000 proto", parsed with the default stream count,
        /// comes back as "5000 proto 1".
        /// </summary>
        internal override string ProcessFunction() {
            System.Text.StringBuilder ret = new System.Text.StringBuilder();
            ret.Append(this.Port.ToString());
            ret.Append(" ");
            ret.Append(this.SctpProtocol);
            ret.Append(" ");
            ret.Append(this.Streams.ToString());
            return ret.ToString();
        }
    }
}
