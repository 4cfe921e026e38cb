/*
 * Looks up the display name each time DisplayName is read, using the constructor's key unchanged
 * as the message key, with no suffix added.
 */
using System.ComponentModel;

namespace PellaRa.LineGene
{
    /// <summary>
    /// 本地化显示名称，文本为键对应的消息
    /// </summary>
    class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string key) : base(key)
        {
        }

        public override string DisplayName
        {
            get
            {
                return I18nHelper.GetMessage(this.DisplayNameValue);
            }
        }
    }
}
