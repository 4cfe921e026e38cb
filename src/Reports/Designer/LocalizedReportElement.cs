/*
 * Base of the property-grid wrappers. It holds the wrapped ReportElement, shows the element's name
 * and a type label, and routes every setter through SetProperty.
 */
using System;
using System.ComponentModel;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 本地化报告元素
    /// </summary>
    class LocalizedReportElement
    {
        /// <summary>
        /// Readonly, so each wrapper stays bound to one element. Derived wrappers cast it to their
        /// own element type.
        /// </summary>
        public readonly ReportElement Element;

        /// <summary>
        /// 更改属性触发的事件
        /// </summary>
        public static event PropertyChangedEventHandler PropertyChanged;

        public LocalizedReportElement(ReportElement elm, string typeText)
        {
            this.Element = elm;
            this.Type = typeText;
        }

        /// <summary>
        /// 名称
        /// </summary>
        [Category("Design")]
        [LocalizedDisplayName("Name")]
        public string Name { get { return this.Element.Name; } }

        /// <summary>
        /// 类型
        /// </summary>
        [Category("Design")]
        [LocalizedDisplayName("Type")]
        public string Type { get; private set; }

        /// <summary>
        /// 是否有属性正在更改
        /// </summary>
        [Browsable(false)]
        public bool IsPropertyChanging { get; private set; }

        /// <summary>
        /// 设置属性
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="setProperty"></param>
        protected void SetProperty(string propertyName, Action setProperty)
        {
            // IsPropertyChanging is true only while the assignment runs and is cleared before
            // listeners are called. Code that runs during the assignment sees the edit as in
            // progress, while event handlers see it as finished.
            this.IsPropertyChanging = true;
            setProperty.Invoke();
            this.IsPropertyChanging = false;
            // PropertyChanged is static, so one subscription receives changes from every wrapper,
            // and the sender identifies which one. With no subscriber, nothing is raised.
            if (LocalizedReportElement.PropertyChanged != null)
            {
                LocalizedReportElement.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
