/*
 * Models an SDP crypto attribute: a numeric tag, a suite name, key parameters as name/value pairs,
 * and session parameter tokens. QuoteSymbol(String) parses "tag suite key:value [session ...]",
 * and ProcessFunction writes the fields back as space-separated text. For the two retransmit
 * suites, the entry under NetworkSite.ProcessFunction holds encoded key data. QuoteSymbol(Byte[],
 * Byte[]) joins two arrays into that entry. QuoteSymbol() and HideForm() decode it, require 8
 * bytes, and pass offset 2 or 4 with length 2 to Extensions.PathResolver.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using System.Net.Sockets;

namespace Jalrora.Core
{
    /// <summary>
    /// SDP中的加密属性对象，包含标志、加密套件、密钥参数和会话参数
    /// </summary>
    [ComVisible(true)]
    public sealed class StubResolver:BookmarkLoader
    {
        /// <summary>
        /// Lets the parser create an instance and assign every property itself. KeyParams and
        /// SessionParams stay null until it does.
        /// </summary>
        private StubResolver()
        {

        }

        /// <summary>
        ///  根据标志和加密套件名称创建对象
        /// </summary>
        /// <param name="tag">标志</param>
        /// <param name="cryptoSuite">加密套件名称</param>
        public StubResolver(Int32 tag, String cryptoSuite)
        {
            Tag = tag;
            CryptoSuite = cryptoSuite;
            // Both collections start empty here, so a newly constructed object writes only "tag
            // suite" until parameters are added.
            KeyParams = new Dictionary<String, String>();
            SessionParams = new List<String>();
        }

        
        /// <summary>
        /// 获取或设置Tag
        /// </summary>
        public Int32 Tag { get; set; }
       
        /// <summary>
        /// 获取编码名
        /// </summary>
        public String CryptoSuite { get; private set; }
        /// <summary>
        /// 获取KeyParams哈希表
        /// </summary>
        public Dictionary<String, String> KeyParams { get; private set; }
        /// <summary>
        /// SessionParams字符串列表
        /// </summary>
        public List<String> SessionParams { get; private set; }


        /// <summary>
        /// 根据加密属性行字符串创建对象
        /// </summary>
        /// <param name="sdpLine">加密属性行字符串</param>
        /// <returns>StubResolver对象</returns>
        public static StubResolver QuoteSymbol(String sdpLine)
        {
            // The line needs a space after the tag and another after the suite. Without either
            // one, IndexOf returns -1 and Substring throws. A non-numeric tag makes Int32.Parse
            // throw.
            Int32 end = sdpLine.IndexOf(" ");
            Int32 tag = Int32.Parse(sdpLine.Substring(0, end));
            sdpLine = sdpLine.Substring(end + 1);

            end = sdpLine.IndexOf(" ");
            String cryptoSuite = sdpLine.Substring(0, end);
            sdpLine = sdpLine.Substring(end + 1);
            Dictionary<String, String> keyParams = new Dictionary<String, String>();
            List<String> sessionParams = new List<String>();
            end = sdpLine.IndexOf(" ");
            // With no further space, the rest is one key token. A token is kept only when
            // splitting on ':' gives exactly two parts, so "a:b" stores key a with value b, while
            // "a:b:c" or "abc" is dropped.
            if (end == -1)
            {
                String[] strs = sdpLine.Split(' ');
                foreach (String str in strs)
                { 
                    String[] vees = str.Split(':');
                    if (vees.Length == 2)
                    {
                        keyParams[vees[0]] = vees[1];
                    }
                }
            }
            else
            {
                // Only the token before the next space is read as key parameters, e.g. "a:b s1 s2"
                // gives key a=b.
                String[] strs = sdpLine.Substring(0, end).Split(' ');
                foreach (String str in strs)
                {
                    String[] vees = str.Split(':');
                    if (vees.Length == 2)
                    {
                        keyParams[vees[0]] = vees[1];
                    }
                }

                // Every later token becomes a session parameter as it stands, here "s1" and "s2".
                // Two adjacent spaces add an empty string to the list.
                sdpLine = sdpLine.Substring(end + 1);
                String[] sessions = sdpLine.Split(' ');
                foreach (String session in sessions)
                {
                    sessionParams.Add(session);
                }
            }

            StubResolver data = new StubResolver();
            data.Tag = tag;
            data.CryptoSuite = cryptoSuite;
            data.KeyParams = keyParams;
            data.SessionParams = sessionParams;
            return data;

        }

        /// <summary>
        /// 获取密钥参数数据中从第2字节开始的2个字节
        /// </summary>
        /// <returns>字节数组格式</returns>
        public Byte[] QuoteSymbol()
        {
            // Only the two retransmit suites carry key bytes. Any other suite throws
            // NotSupportedException naming the suite.
            if (CryptoSuite == FunctionList.RetransmitName || CryptoSuite == FunctionList.RetransmitConnectName)
            {
                // A missing entry makes the Dictionary indexer throw KeyNotFoundException before
                // any decoding happens.
                String str = KeyParams[NetworkSite.ProcessFunction];
                byte[] asBig = str.AvalidityCollection();
                byte[] data = asBig;
                Int32 length = data.Length;
                // Decoded data of any length other than 8 is rejected, so offset 2 plus length 2
                // stays within the array.
                if (length != 8)
                {
                    NotSupportedException ex = new NotSupportedException("编码参数数据错误");
                    throw ex;
                }

                byte[] addBuffere = Extensions.PathResolver(data, 2, 2);
                return addBuffere;
            }
            else
            {
                NotSupportedException ex = new NotSupportedException("不支持该编码" + CryptoSuite);
                throw ex;
            }
        }

        /// <summary>
        /// 获取密钥参数数据中从第4字节开始的2个字节
        /// </summary>
        /// <returns>字节数组格式</returns>
        public Byte[] HideForm()
        {
            if (CryptoSuite == FunctionList.RetransmitName || CryptoSuite == FunctionList.RetransmitConnectName)
            {
                String str = KeyParams[NetworkSite.ProcessFunction];
                byte[] asBig = str.AvalidityCollection();
                byte[] data = asBig;
                Int32 length = data.Length;
                if (length != 8)
                {
                    NotSupportedException ex = new NotSupportedException("编码参数数据错误");
                    throw ex;
                }

                // Same checks as QuoteSymbol(). The only difference is that 2 bytes are requested
                // from offset 4 instead of 2.
                byte[] addBuffere = Extensions.PathResolver(data, 4, 2);
                return addBuffere;
            }
            else
            {
                NotSupportedException ex = new NotSupportedException("不支持该编码" + CryptoSuite);
                throw ex;
            }
        }


        /// <summary>
        /// 添加两个字节数组（首字节数组在头部，二字节数组在尾部）
        /// </summary>
        /// <param name="firstBuffer">首字节数组</param>
        /// <param name="secondBuffer">二字节数组</param>
        /// <returns>自身</returns>
        public StubResolver QuoteSymbol(Byte[] firstBuffer, Byte[] secondBuffer)
        {
            // The result is firstBuffer followed by secondBuffer, e.g. {1,2} and {3,4} give
            // {1,2,3,4}. A null array throws NullReferenceException.
            Int32 length =firstBuffer.Length+secondBuffer.Length;
            byte[] buffer=new byte[length];
            for (int i = 0; i < firstBuffer.Length; i++)
            {
                buffer[i] = firstBuffer[i];
            }
            for (int i = 0; i < secondBuffer.Length; i++)
            {
                buffer[firstBuffer.Length + i] = secondBuffer[i];
            }
            // The joined bytes are encoded and stored under the shared key, replacing any earlier
            // entry. Returning this allows chained calls.
            KeyParams[NetworkSite.ProcessFunction] = buffer.XchannelGet();  
            return this;
        }

        internal override String ProcessFunction()
        {
            StringBuilder ad = new StringBuilder();
            ad.Append(Tag.ToString());
            ad.Append(" ");
            ad.Append(CryptoSuite);
            // Each key parameter is written as " name:value" and each session token as " token",
            // e.g. tag 1, suite retransmit, key a=b and session s1 give "1 retransmit a:b s1".
            foreach (String param in KeyParams.Keys)
            {
                ad.Append(" ");
                ad.Append(param);
                ad.Append(":");
                ad.Append(KeyParams[param]);
            }

            foreach (String param in SessionParams)
            {
                ad.Append(" ");
                ad.Append(param);
            }

            return ad.ToString();
        }
    }
}
