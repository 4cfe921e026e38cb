/*
 * Exposes a report result table to a property grid. Three Data flags show or hide specific known
 * columns, and four Appearance properties pass the header and row fonts and heights straight to
 * the wrapped ReportTableElement. A column counts as visible when the table holds a column with
 * the matching DataField, so no separate flag has to be kept in sync. Showing a column takes it
 * back from the element with the same CtrlName in ReportSettingHelper.Template, which must
 * therefore hold the full column set. Every setter goes through SetProperty, so PropertyChanged
 * fires even when nothing changed.
 */
using PellaRa.LineGene.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 报告绝对定量分析表格的本地化对象
    /// </summary>
    class LocalizedReportAbsoluteResultElement : LocalizedReportContentElement
    {
        public LocalizedReportAbsoluteResultElement(ReportTableElement elm, string typeText) : base(elm, typeText)
        {
        }

        /// <summary>
        /// Typed view of the base Element, hidden from the grid. The constructor only accepts a
        /// ReportTableElement, so the cast holds.
        /// </summary>
        [Browsable(false)]
        public ReportTableElement TableElement { get { return (ReportTableElement)this.Element; } }

        /// <summary>
        /// 浓度
        /// </summary>
        [Category("Data")]
        [LocalizedDisplayName("AqPrintReference")]
        [LocalizedDescription("AqPrintReference")]
        public bool ColumnReferenceVisible
        {
            get
            {
                // Visibility is derived from whether the column is present, not stored. Removing
                // the column by any other route also changes this value.
                return this.TableElement.Columns.Any(x => x.DataField == KnownColumns.AqReferenceValue);
            }
            set
            {
                // SetColumnVisible makes no change when the state already matches or the template
                // lacks the column, so the getter keeps returning what it did before.
                this.SetProperty("ColumnReferenceVisible", () => this.SetColumnVisible(KnownColumns.AqReferenceValue, value));
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Category("Data")]
        [LocalizedDisplayName("AqPrintUnit")]
        [LocalizedDescription("AqPrintUnit")]
        public bool ColumnUnitVisible
        {
            get
            {
                return this.TableElement.Columns.Any(x => x.DataField == KnownColumns.ConcentrationUnit);
            }
            set
            {
                this.SetProperty("ColumnUnitVisible", () => this.SetColumnVisible(KnownColumns.ConcentrationUnit, value));
            }
        }

        /// <summary>
        /// 结论
        /// </summary>
        [Category("Data")]
        [LocalizedDisplayName("AqPrintConclusion")]
        [LocalizedDescription("AqPrintConclusion")]
        public bool ColumnConclusionVisible
        {
            get
            {
                return this.TableElement.Columns.Any(x => x.DataField == KnownColumns.AqConclusion);
            }
            set
            {
                this.SetProperty("ColumnConclusionVisible", () => this.SetColumnVisible(KnownColumns.AqConclusion, value));
            }
        }

        /// <summary>
        /// 表头字体
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("AqHeaderFont")]
        [LocalizedDescription("AqHeaderFont")]
        public Font HeaderFont
        {
            get
            {
                return this.TableElement.HeaderFont;
            }
            set
            {
                this.SetProperty("HeaderFont", () => this.TableElement.HeaderFont = value);
            }
        }

        /// <summary>
        /// 表头高度
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("AqHeaderHeight")]
        [LocalizedDescription("AqHeaderHeight")]
        public int HeaderHeight
        {
            get
            {
                return this.TableElement.HeaderHeight;
            }
            set
            {
                this.SetProperty("HeaderHeight", () => this.TableElement.HeaderHeight = value);
            }
        }

        /// <summary>
        /// 内容字体
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("AqRowFont")]
        [LocalizedDescription("AqRowFont")]
        public Font RowFont
        {
            get
            {
                return this.TableElement.RowFont;
            }
            set
            {
                this.SetProperty("RowFont", () => this.TableElement.RowFont = value);
            }
        }

        /// <summary>
        /// 内容高度
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("AqRowHeight")]
        [LocalizedDescription("AqRowHeight")]
        public int RowHeight
        {
            get
            {
                return this.TableElement.RowHeight;
            }
            set
            {
                this.SetProperty("RowHeight", () => this.TableElement.RowHeight = value);
            }
        }

        /// <summary>
        /// 设置列的是否显示
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="visible"></param>
        private void SetColumnVisible(string columnName, bool visible)
        {
            // Comparing first makes repeated sets harmless: showing a column that is already
            // present inserts no duplicate, and hiding an absent one does nothing.
            var isVisible = this.TableElement.Columns.Any(x => x.DataField == columnName);
            if (visible == isVisible) { return; }
            if (visible)
            {
                // The template element with the same CtrlName is the source of hidden columns. If
                // it is missing or is not a table, showing the column does nothing.
                var sameElm = ReportSettingHelper.Template.FindElementByCtrlName(this.TableElement.CtrlName) as ReportTableElement;
                if (sameElm == null) { return; }

                var existColumn = sameElm.Columns.FirstOrDefault(x => x.DataField == columnName);
                if (existColumn == null) { return; }

                // The template index is reused as the insertion point while it is in range.
                // Example: template [A,B,C,D] and current [A,B,D]; showing C gives index 2 < 3, so
                // C is inserted at 2 and the result is [A,B,C,D]. With current [A], showing D
                // gives index 3 ≥ 1, so D is appended.
                var idx = sameElm.Columns.IndexOf(existColumn);
                if (idx < this.TableElement.Columns.Count)
                {
                    this.TableElement.Columns.Insert(idx, existColumn);
                }
                else
                {
                    this.TableElement.Columns.Add(existColumn);
                }
            }
            else
            {
                // Hiding removes only the first column with that DataField.
                var existColumn = this.TableElement.Columns.FirstOrDefault(x => x.DataField == columnName);
                if (existColumn != null)
                {
                    this.TableElement.Columns.Remove(existColumn);
                }
            }
        }
    }
}
