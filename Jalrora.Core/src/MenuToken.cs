using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <summary>
    /// 带属性值的节点数据
    /// </summary>
    [ComVisible(true)]
    public sealed class MenuToken:BookmarkLoader
    {

        /// <summary>
        /// 根据属性名称和值创建节点对象
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="value">属性值</param>
        public MenuToken(String name, String value)
        {
            // No checks are made, so either argument may be null.
            Name = name;
            Value = value;
        }

        /// <summary>
        /// 获取属性名称
        /// </summary>
        public String Name { get; private set; }

        /// <summary>
        /// 获取属性值
        /// </summary>
        public String Value { get; private set; }

        /// <summary>
        /// Only the value is written. The name is not part of the output line.
        /// </summary>
        internal override String ProcessFunction()
        {
            return Value;
            
        }
    }
}
