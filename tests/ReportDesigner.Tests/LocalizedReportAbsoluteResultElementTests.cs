/*
 * Checks that hiding a result table column removes it from the design table, and that showing it
 * again restores it from the template, in the template's order.
 */
using System.Linq;
using PellaRa.LineGene.Models;
using PellaRa.LineGene.Reports;
using PellaRa.LineGene.Reports.Designer;
using Xunit;

namespace ReportDesigner.Tests
{
    public class LocalizedReportAbsoluteResultElementTests
    {
        [Fact]
        public void ShowingAColumnAgainTakesItBackFromTheTemplate()
        {
            Sample.Use(ReportType.Absolute);
            var template = (ReportTableElement)ReportSettingHelper.LoadTemplate().FindElementByCtrlName("tblResult");
            var table = (ReportTableElement)ReportSettingHelper.LoadDesign().FindElementByCtrlName("tblResult");
            var wrapper = new LocalizedReportAbsoluteResultElement(table, "Result Table");

            wrapper.ColumnReferenceVisible = false;
            Assert.DoesNotContain(table.Columns, x => x.DataField == KnownColumns.AqReferenceValue);
            wrapper.ColumnReferenceVisible = true;
            Assert.True(wrapper.ColumnReferenceVisible);
            // Comparing the whole DataField sequence checks the order of the columns as well as
            // which ones are present.
            Assert.Equal(template.Columns.Select(x => x.DataField), table.Columns.Select(x => x.DataField));

            // A column that the template lacks cannot be shown again.
            wrapper.ColumnUnitVisible = false;
            template.Columns.RemoveAll(x => x.DataField == KnownColumns.ConcentrationUnit);
            var before = table.Columns.ToList();
            // Because the template has no unit column, the property still reads false and the
            // table keeps the same column objects in the same order.
            wrapper.ColumnUnitVisible = true;
            Assert.False(wrapper.ColumnUnitVisible);
            Assert.Equal(before, table.Columns);
        }
    }
}
