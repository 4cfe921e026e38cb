/*
 * Runs the report designer window. The constructor loads the template, the design document and the
 * known-control map through ReportSettingHelper. It then builds a list of property-grid wrappers
 * that matches the drop-down entries index for index, so picking an entry shows its wrapper. The
 * wrappers are built over the elements of the one loaded document, which the preview draws and
 * Save writes. A static element-change event links grid edits to live preview redraws; it is
 * subscribed in the constructor and dropped when the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PellaRa.LineGene.Reports.Designer;

/// <summary>
/// 报告设计主窗口：列出页面与已知元素，在属性表中编辑，预览并保存设计
/// </summary>
public partial class ReportDesignerForm : Form
{
    private ReportDocument _document;

    private ReportPreviewForm _previewForm;

    /// <summary>
    /// The page wrapper first, then one wrapper for each known element, in the order of the
    /// drop-down list.
    /// </summary>
    private List<object> _localizedObjects = new List<object>();

    public ReportDesignerForm()
    {
        InitializeComponent();

        this.Text = I18nHelper.GetMessage("DesignerTitle");
        this.previewBtn.Text = I18nHelper.GetMessage("Preview");
        this.saveBtn.Text = I18nHelper.GetMessage("Save");

        // Only fills ReportSettingHelper.Template; the design is read separately, so the document
        // edited here is a different object from the template.
        ReportSettingHelper.LoadTemplate();
        _document = ReportSettingHelper.LoadDesign();
        var knownControls = ReportSettingHelper.LoadKnownControls();

        _localizedObjects.Add(new LocalizedReportDocument(_document));
        this.elementComboBox.Items.Add(I18nHelper.GetMessage("Page"));
        foreach (var elm in _document.Elements)
        {
            string kind;
            // Elements whose CtrlName is not in the known-control file get no entry or wrapper,
            // yet stay in the document, so they are still previewed and saved.
            if (knownControls.TryGetValue(elm.CtrlName, out kind))
            {
                _localizedObjects.Add(CreateLocalizedElement(elm, kind));
                this.elementComboBox.Items.Add(elm.Name);
            }
        }

        // Selecting index 0 raises SelectedIndexChanged, which shows the page wrapper in the grid,
        // so this must come after both lists are filled.
        this.elementComboBox.SelectedIndex = 0;
        LocalizedReportElement.PropertyChanged += LocalizedReportElement_PropertyChanged;
    }

    /// <summary>
    /// 按已知控件的种类创建元素的本地化对象
    /// </summary>
    private static LocalizedReportElement CreateLocalizedElement(ReportElement elm, string kind)
    {
        var typeText = I18nHelper.GetMessage(kind);
        switch (kind)
        {
            case "Label":
                return new LocalizedReportLabelElement((ReportLabelElement)elm, typeText);
            case "DataField":
                return new LocalizedReportDataFieldElement((ReportDataFieldElement)elm, typeText);
            case "Image":
                return new LocalizedReportImageElement((ReportImageElement)elm, typeText);
            case "Line":
                return new LocalizedReportLineElement((ReportLineElement)elm, typeText);
            case "AmplificationCurve":
                return new LocalizedReportAmplificationCurveElement((ReportCurveElement)elm, typeText);
            case "SnpCurve":
                return new LocalizedReportSnpCurveElement((ReportCurveElement)elm, typeText);
            case "MeltCurve":
                return new LocalizedReportMeltCurveElement((ReportCurveElement)elm, typeText);
            case "MeltResult":
                return new LocalizedReportMeltResultElement((ReportTableElement)elm, typeText);
            case "ResultTable":
                // ResultTable is cast to a table element only for absolute reports, and 0, the
                // enum's default value, is Absolute; otherwise the same element gets the general
                // content wrapper.
                if (ReportSettingHelper.ReportType == ReportType.Absolute)
                {
                    return new LocalizedReportAbsoluteResultElement((ReportTableElement)elm, typeText);
                }
                return new LocalizedReportContentElement((ReportContentElement)elm, typeText);
            default:
                return new LocalizedReportElement(elm, typeText);
        }
    }

    private void elementComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.propertyGrid.SelectedObject = _localizedObjects[this.elementComboBox.SelectedIndex];
    }

    private void previewBtn_Click(object sender, EventArgs e)
    {
        // A closed preview is disposed, so a new one is made and placed beside this window.
        if (_previewForm == null || _previewForm.IsDisposed)
        {
            _previewForm = new ReportPreviewForm();
            _previewForm.StartPosition = FormStartPosition.Manual;
            _previewForm.Location = new Point(this.Right, this.Top);
        }

        // The same document instance is passed on every call, so the preview shows the current,
        // unsaved edits.
        _previewForm.Preview(_document);
        _previewForm.Show();
    }

    private void saveBtn_Click(object sender, EventArgs e)
    {
        // Overwrites the design file with the whole current document, including elements that have
        // no drop-down entry.
        ReportSettingHelper.SaveDesign(_document);
    }

    /// <summary>
    /// Every element edit redraws an open preview. Page edits raise no event and show at the next
    /// Preview.
    /// </summary>
    private void LocalizedReportElement_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (_previewForm != null && !_previewForm.IsDisposed)
        {
            _previewForm.Preview(_document);
        }
    }

    private void ReportDesignerForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // The event is static, so without this the closed form would stay referenced and keep
        // receiving change notifications.
        LocalizedReportElement.PropertyChanged -= LocalizedReportElement_PropertyChanged;
    }
}
