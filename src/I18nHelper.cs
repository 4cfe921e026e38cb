/*
 * Resolves message keys through one static provider, which RegistryLocalizedMessageProvider sets
 * and GetMessage reads; lookups fall back to the key itself.
 */
namespace PellaRa.LineGene
{
    /// <summary>
    /// 国际化帮助类
    /// </summary>
    static class I18nHelper
    {
        /// <summary>
        /// 中文
        /// </summary>
        public const string ZH = "zh";

        /// <summary>
        /// 英文
        /// </summary>
        public const string EN = "en";

        /// <summary>
        /// Shared by every caller in the process; null until registered, and each new registration
        /// replaces the previous provider.
        /// </summary>
        private static LocalizedMessageProvider messageProvider;

        /// <summary>
        /// 注册本地化消息提供者
        /// </summary>
        /// <param name="provider"></param>
        public static void RegistryLocalizedMessageProvider(LocalizedMessageProvider provider)
        {
            I18nHelper.messageProvider = provider;
        }

        /// <summary>
        /// 获取消息，没有对应消息时返回键本身
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetMessage(string key)
        {
            string message;
            if (I18nHelper.messageProvider != null && I18nHelper.messageProvider.TryGetMessage(key, out message))
            {
                return message;
            }

            // Reached when no provider is registered or the provider lacks the key, so
            // GetMessage("Save") returns "Save" unchanged.
            return key;
        }
    }
}
