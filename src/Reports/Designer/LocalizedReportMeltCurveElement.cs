/*
 * Exposes a melt-curve report element's chart title text and font and its X and Y axis titles as
 * property-grid properties in the Appearance category, with display names looked up by resource
 * key. Getters read straight from the wrapped ReportCurveElement, and setters hand each change to
 * the base class's SetProperty.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace PellaRa.LineGene.Reports.Designer;

internal class LocalizedReportMeltCurveElement : LocalizedReportContentElement
{
    public LocalizedReportMeltCurveElement(ReportCurveElement elm, string typeText)
        : base(elm, typeText)
    {
    }

    /// <summary>
    /// Hidden from the property grid. The cast relies on Element being the ReportCurveElement
    /// passed to the constructor and throws InvalidCastException otherwise.
    /// </summary>
    [Browsable(false)]
    public ReportCurveElement CurveElement => (ReportCurveElement)Element;

    #region 外观

    /// <summary>
    /// 标题
    /// </summary>
    [Category("Appearance")]
    [LocalizedDisplayName("AmpCurveCaptionText")]
    public string CaptionText
    {
        get { return CurveElement.Title.Text; }
        // The assignment runs only when SetProperty invokes the lambda. The string is the
        // property's own name, the pattern every setter in these files follows.
        set { SetProperty("CaptionText", () => CurveElement.Title.Text = value); }
    }

    /// <summary>
    /// 标题字体
    /// </summary>
    [Category("Appearance")]
    [LocalizedDisplayName("AmpCurveCaptionFont")]
    public Font CaptionFont
    {
        get { return CurveElement.Title.Font; }
        set { SetProperty("CaptionFont", () => CurveElement.Title.Font = value); }
    }

    /// <summary>
    /// x轴标题
    /// </summary>
    [Category("Appearance")]
    [LocalizedDisplayName("AmpCurveXAxisTitle")]
    public string XAxisTitle
    {
        get { return CurveElement.XAxis.Title.Text; }
        set { SetProperty("XAxisTitle", () => CurveElement.XAxis.Title.Text = value); }
    }

    /// <summary>
    /// y轴标题
    /// </summary>
    [Category("Appearance")]
    [LocalizedDisplayName("AmpCurveYAxisTitle")]
    public string YAxisTitle
    {
        get { return CurveElement.YAxis.Title.Text; }
        set { SetProperty("YAxisTitle", () => CurveElement.YAxis.Title.Text = value); }
    }
    #endregion
}
