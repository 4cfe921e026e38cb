/*
 * Shows a ReportDocument in a borderless window: a ReportPreviewCtrl fills the body panel, and
 * Preview hands it the document and, while the form is hidden, sizes the form to fit. Dragging the
 * gradient title panel moves the window. Load clips the form to a rounded rectangle, so Preview
 * must be called before the form is shown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PellaRa.LineGene.Reports.Designer;

public partial class ReportPreviewForm : Form
{
    private ReportPreviewCtrl _ctrl;

    public ReportPreviewForm()
    {
        InitializeComponent();

        _ctrl = new ReportPreviewCtrl();
        _ctrl.Dock = DockStyle.Fill;
        this.panel1.Controls.Add(_ctrl);

        this.windowTitle.Text = I18nHelper.GetMessage("PreviewTitle");
    }

    public void Preview(ReportDocument document)
    {
        _ctrl.SetDocument(document);
        if (!Visible)
        {
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            // An 800x600 document gives 812x638, with each side capped at the primary screen's
            // working area. This is skipped when the form is visible, so an open window keeps its
            // size.
            int width = document.Size.Width + 12; // 6 * 2
            int height = document.Size.Height + 38; // 40 - 2
            Size = new Size(Math.Min(workingArea.Width, width), Math.Min(workingArea.Height, height));
        }
    }

    [DllImport("User32.DLL", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

    [DllImport("User32.DLL", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();

    public const uint WM_SYSCOMMAND = 0x112;
    public const int SC_MOVE = 0xF010;
    public const int HTCAPTION = 0x2;

    private void pageTitlePanel_MouseDown(object sender, MouseEventArgs e)
    {
        // Releasing the panel's mouse capture lets the system move loop started by this message
        // follow the drag, as if the caption were grabbed.
        ReleaseCapture();
        SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
    }

    private void pageTitlePanel_Paint(object sender, PaintEventArgs e)
    {
        //titlePanel背景加渐变色
        Graphics g = e.Graphics;
        // Wired to the form's Paint, so it fills the area of the top-docked panel, which starts at
        // the form's origin, with a gradient from top to bottom.
        Color backBegin = Color.FromArgb(0, 175, 252);
        Color backEnd = Color.FromArgb(1, 129, 240);
        using Brush brush = new LinearGradientBrush(pageTitlePanel.ClientRectangle, backBegin, backEnd, LinearGradientMode.Vertical);
        g.FillRectangle(brush, pageTitlePanel.ClientRectangle);
    }

    private void ReportPreviewForm_Load(object sender, EventArgs e)
    {
        windowTitle.Left = (this.ClientRectangle.Width - windowTitle.Width) / 2;
        windowTitle.BringToFront();
        // The region is built from the size at Load, so a size set earlier by Preview is included.
        SetWindowRegion();
    }

    #region 圆角
    public void SetWindowRegion()
    {
        Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
        this.Region = new Region(GetRoundedRectPath(rect, 10));
    }

    /// <summary>
    /// Adds the corner arcs clockwise from the top-left. Each arc box is diameter pixels square,
    /// so diameter 10 gives 10-pixel corner boxes.
    /// </summary>
    private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
    {
        Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
        GraphicsPath path = new GraphicsPath();

        // 左上角
        path.AddArc(arcRect, 180, 90);

        // 右上角
        arcRect.X = rect.Right - diameter;
        // Each step moves the box to the next corner by changing one coordinate. For a 500x455
        // form the boxes reach X 490 and Y 445.
        path.AddArc(arcRect, 270, 90);

        // 右下角
        arcRect.Y = rect.Bottom - diameter;
        path.AddArc(arcRect, 0, 90);

        // 左下角
        arcRect.X = rect.Left;
        path.AddArc(arcRect, 90, 90);

        path.CloseFigure();// 闭合
        return path;
    }
    #endregion

    private void closeBtn_Click(object sender, EventArgs e)
    {
        Close();
    }
}
