/*
 * Wraps a melt-result ReportTableElement for the designer's property grid, exposing header and row
 * fonts and heights under Appearance and routing every change through the base SetProperty. A
 * private helper adds or removes a table column by its DataField. A column being added comes from
 * the element in ReportSettingHelper.Template that has the same CtrlName, and is placed at its
 * template position.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;

namespace PellaRa.LineGene.Reports.Designer;

internal class LocalizedReportMeltResultElement : LocalizedReportContentElement
{
    public LocalizedReportMeltResultElement(ReportTableElement elm, string typeText)
        : base(elm, typeText)
    {
    }

    /// <summary>
    /// Hidden from the grid. The cast assumes Element is the ReportTableElement given to the
    /// constructor.
    /// </summary>
    [Browsable(false)]
    public ReportTableElement TableElement => (ReportTableElement)Element;

    #region 外观

    /// <summary>
    /// 表头字体
    /// </summary>
    [Category("Appearance")]
    [LocalizedDisplayName("AqHeaderFont")]
    [LocalizedDescription("AqHeaderFont")]
    public Font HeaderFont
    {
        get { return TableElement.HeaderFont; }
        set { SetProperty("HeaderFont", () => TableElement.HeaderFont = value); }
    }

    /// <summary>
    /// 表头高度
    /// </summary>
    [Category("Appearance")]
    [LocalizedDisplayName("AqHeaderHeight")]
    [LocalizedDescription("AqHeaderHeight")]
    public int HeaderHeight
    {
        get { return TableElement.HeaderHeight; }
        set { SetProperty("HeaderHeight", () => TableElement.HeaderHeight = value); }
    }

    /// <summary>
    /// 数据行字体
    /// </summary>
    [Category("Appearance")]
    [LocalizedDisplayName("AqRowFont")]
    [LocalizedDescription("AqRowFont")]
    public Font RowFont
    {
        get { return TableElement.RowFont; }
        set { SetProperty("RowFont", () => TableElement.RowFont = value); }
    }

    /// <summary>
    /// 数据行高度
    /// </summary>
    [Category("Appearance")]
    [LocalizedDisplayName("AqRowHeight")]
    [LocalizedDescription("AqRowHeight")]
    public int RowHeight
    {
        get { return TableElement.RowHeight; }
        set { SetProperty("RowHeight", () => TableElement.RowHeight = value); }
    }
    #endregion

    /// <summary>
    /// Makes the live table hold a column with this DataField exactly when visible is true, using
    /// the template as the only source of columns to add.
    /// </summary>
    private void SetColumnVisible(string columnName, bool visible)
    {
        bool columnExisted = TableElement.Columns.Any(x => x.DataField == columnName);
        // Returns early when the state already matches, so a column is never inserted twice and a
        // missing one is never removed.
        if (visible == columnExisted) return;

        if (visible)
        {
            // If the template has no table element with this CtrlName, or that element has no
            // column with this DataField, the call leaves the table unchanged.
            ReportTableElement tblElmTemplate = ReportSettingHelper.Template.FindElementByCtrlName(Element.CtrlName) as ReportTableElement;
            if (tblElmTemplate == null) return;

            TableColumn column = tblElmTemplate.Columns.FirstOrDefault(x => x.DataField == columnName);
            if (column != null)
            {
                // Keeps the template slot where it can: a template index of 2 inserts before the
                // live table's third column when it has three or more columns, and appends when it
                // has only two.
                int index = tblElmTemplate.Columns.IndexOf(column);
                if (index < TableElement.Columns.Count)
                    TableElement.Columns.Insert(index, column);
                else
                    TableElement.Columns.Add(column);
            }
        }
        else
        {
            // Only the first column whose DataField matches is removed.
            TableColumn column = TableElement.Columns.FirstOrDefault(x => x.DataField == columnName);
            if (column != null)
                TableElement.Columns.Remove(column);
        }
    }
}
