/*
 * Converts SDP attribute names to SolutionInvoker values and back. The four name properties hold
 * the literal text, and both converters compare against them. Changing a property therefore
 * changes parsing and output together. ProcessFunction and QuoteSymbol are inverses for the four
 * known values. StubResolver also reads RetransmitName and RetransmitConnectName to decide which
 * crypto suites carry key bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace Jalrora.Core
{
    /// <summary>
    /// SDP参数名称与参数类型之间的转换
    /// </summary>
    [ComVisible(true)]
    public static class FunctionList 
    {
        public static String RetransmitName { get { return "retransmit"; } }

        public static String RetransmitConnectName { get { return "retransmit-connect"; } }

        public static String ConnectName { get { return "connect"; } }

        public static String SidName { get { return "sid"; } }


        /// <summary>
        /// 根据字符串描述参数获取参数类型，匹配大小写，不匹配返回Unknown参数类型
        /// </summary>
        /// <param name="sdpAttributeName">SDP报文描述</param>
        /// <returns>参数类型</returns>
        public static SolutionInvoker ProcessFunction(String sdpAttributeName)
        {
            // String == compares ordinally, so matching is case-sensitive: "Retransmit" or a null
            // input falls through to Unknown.
            if (sdpAttributeName == FunctionList.RetransmitName)
            {
                return SolutionInvoker.ReliableParameter;
            }
            else if (sdpAttributeName == FunctionList.RetransmitConnectName)
            {
                return SolutionInvoker.ConnectReTransmitParameter;
            }
            else if (sdpAttributeName == FunctionList.ConnectName)
            {
                return SolutionInvoker.ConnectParameter;
            }
            else if (sdpAttributeName == FunctionList.SidName)
            {
                return SolutionInvoker.SIDParameter;
            }
            else
            {
                return SolutionInvoker.Unknown;
            }
        }


        /// <summary>
        /// 根据参数类型获取参数类型的描述
        /// </summary>
        /// <param name="parameter">参数类型</param>
        /// <returns>字符串描述</returns>
        public static String QuoteSymbol(SolutionInvoker parameter)
        {
            // Each branch returns the same property that ProcessFunction compares against, e.g.
            // ConnectParameter gives "connect", which parses back to ConnectParameter.
            if (parameter == SolutionInvoker.ReliableParameter)
            {
                return FunctionList.RetransmitName;
            }
            else if (parameter == SolutionInvoker.ConnectReTransmitParameter)
            {
                return FunctionList.RetransmitConnectName;
            }
            else if (parameter == SolutionInvoker.ConnectParameter)
            {
                return FunctionList.ConnectName;
            }
            else if (parameter == SolutionInvoker.SIDParameter)
            {
                return FunctionList.SidName;
            }
            else
            {
                // Reached for SolutionInvoker.Unknown and any value outside the four known ones,
                // so callers must expect null rather than an exception.
                return null;
            }
        }


    }

}
