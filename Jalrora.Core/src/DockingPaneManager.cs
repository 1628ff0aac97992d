/*
 * Supplies three fixed Chinese messages for an upgrade flow as static properties: upgrade file
 * missing (prefixed "+ " and ending in a newline), download task cancelled, and upgrade file write
 * error.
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
    [ComVisible(true)]
    public static class DockingPaneManager 
    {
        public static String ProcessFunction { get { return "+ 升级文件不存在\n"; } }

        public static String QuoteSymbol { get { return "升级下载任务已取消"; } }

        public static String HideForm { get { return "写入升级文件错误"; } }

    }

}
