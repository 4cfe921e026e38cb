/*
 * Looks up the description text each time Description is read: the constructor's key with
 * "Description" appended is the message key, so key "Width" reads message "WidthDescription".
 */
using System.ComponentModel;

namespace PellaRa.LineGene
{
    /// <summary>
    /// 本地化描述，文本为键加 "Description" 对应的消息
    /// </summary>
    class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key) : base(key)
        {
        }

        public override string Description
        {
            get
            {
                return I18nHelper.GetMessage(this.DescriptionValue + "Description");
            }
        }
    }
}
