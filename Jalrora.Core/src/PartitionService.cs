/*
 * Represents one SSRC attribute of an SDP line: a numeric source id, an attribute name and an
 * optional value. Objects come either from the public constructors, which reject a blank name, or
 * from QuoteSymbol parsing text such as "12345 cname:abc". ProcessFunction writes the same "ssrc
 * name[:value]" form back, so well-formed lines round-trip.
 */
using System;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <summary>
    /// SDP中的SSRC属性对象，包含SSRC、属性名称和属性值
    /// </summary>
    [ComVisible(true)]
    public sealed class PartitionService:BookmarkLoader
    {
        /// <summary>
        /// Used only by QuoteSymbol(String), which sets the properties directly and so does not
        /// apply the blank-name check of the public constructor.
        /// </summary>
        private PartitionService()
        {

        }

        /// <summary>
        /// 根据SSRC和属性名称创建对象
        /// </summary>
        /// <param name="ssrc">SSRC标识</param>
        /// <param name="cryptoSuite">属性名称</param>
        public PartitionService(Int64 ssrc, String cryptoSuite)
            : this(ssrc, cryptoSuite, String.Empty)
        { 
           
        }


        /// <summary>
        /// 根据SSRC、属性名称和属性值创建对象
        /// </summary>
        /// <param name="ssrc">SSRC标识</param>
        /// <param name="cryptoSuite">属性名称</param>
        /// <param name="sessionParams">属性值</param>
        public PartitionService(Int64 ssrc, String cryptoSuite, String sessionParams)
        {
            // A null or blank name throws a plain Exception. A null or empty value is allowed and
            // makes ProcessFunction omit the colon.
            if (String.IsNullOrWhiteSpace(cryptoSuite))
            {
                throw new Exception("音频编码类型不能为空");
            }

            SynchronizationSource = ssrc;
            AttributeName = cryptoSuite;
            AttributeValue = sessionParams;
            
        }

        /// <summary>
        /// 获取SDP中是的SSRC
        /// </summary>
        public Int64 SynchronizationSource { get; private set; }

        /// <summary>
        /// 获取SDP中是的编码类型名称 
        /// </summary>
        public String AttributeName { get; private set; }

        /// <summary>
        /// 获取SDP中是的编码类型参数
        /// </summary>
        public String AttributeValue { get; private set; }



        /// <summary>
        /// 从SSRC属性行的字符串中创建 
        /// </summary>
        /// <param name="sdpLine">SSRC属性的字符串</param>
        /// <returns>PartitionService对象</returns>
        public static PartitionService QuoteSymbol(String sdpLine)
        {
            // The text before the first space must be the SSRC. A line without a space makes
            // Substring(0, -1) throw, and a non-numeric or out-of-range id makes Int64.Parse
            // throw.
            Int32 find = sdpLine.IndexOf(" ");
            Int32 typeEnd = find;
            String ssrc = sdpLine.Substring(0, typeEnd);
            Int64 number = Int64.Parse(ssrc);
            sdpLine = sdpLine.Substring(typeEnd + 1);
            // Only the first colon splits the name from the value, e.g. "7 fmtp:a:b" gives name
            // "fmtp" and value "a:b". With no colon the whole rest is the name and the value stays
            // empty.
            find = sdpLine.IndexOf(":");
            String typeValue = String.Empty;
            String attributeValue = String.Empty;
            if (find == -1)
            {
                typeValue = sdpLine;
            }
            else
            {
                String cryptoSuite = sdpLine.Substring(0, find);
                typeValue = cryptoSuite;
                sdpLine = sdpLine.Substring(find + 1);
                attributeValue = sdpLine;
            }

            PartitionService data = new PartitionService();
            data.SynchronizationSource = number;
            data.AttributeName = typeValue;
            data.AttributeValue = attributeValue;
            return data;
            
        }

        internal override String ProcessFunction()
        {
            StringBuilder sd = new StringBuilder();
            sd.Append(SynchronizationSource.ToString());
            sd.Append(" ");
            sd.Append(AttributeName);
            // Skipping a blank value writes "12345 cname" without a trailing colon, which matches
            // how QuoteSymbol parses it.
            if (!String.IsNullOrWhiteSpace(AttributeValue))
            {
                sd.Append(":");
                sd.Append(AttributeValue);
            }

            return sd.ToString();
        }
    }
}
