using System.Collections.Generic;
using System.IO;

namespace PellaRa.LineGene
{
    /// <summary>
    /// 本地化消息提供者
    /// </summary>
    class LocalizedMessageProvider
    {
        private readonly Dictionary<string, string> messages = new Dictionary<string, string>();

        /// <summary>
        /// 读取 "Key=Value" 格式的消息行
        /// </summary>
        /// <param name="reader"></param>
        public void Registry(TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Only the first '=' separates key from value; lines without one are skipped.
                var index = line.IndexOf('=');
                if (index > 0)
                {
                    this.messages[line.Substring(0, index).Trim()] = line.Substring(index + 1);
                }
            }
        }

        /// <summary>
        /// 获取消息
        /// </summary>
        public bool TryGetMessage(string key, out string message)
        {
            return this.messages.TryGetValue(key, out message);
        }
    }
}
