/*
 * Draws a layout preview of a report document: a white page with its border, then each element in
 * list order, so later elements paint over earlier ones. SetDocument stores the document, sets the
 * scroll extent and requests a repaint, and all drawing happens in OnPaint. Lines are drawn
 * directly; every other element is cast to a content element and gets a background, its contents
 * and then its border. Curves and tables appear only as placeholders, and data fields show their
 * field name in brackets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 报告预览控件：画出页面及其中每个元素，页面大于控件时可滚动
    /// </summary>
    class ReportPreviewCtrl : Panel
    {
        private ReportDocument document;

        public ReportPreviewCtrl()
        {
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.BackColor = Color.Gray;
        }

        /// <summary>
        /// 设置要预览的文档
        /// </summary>
        /// <param name="document"></param>
        public void SetDocument(ReportDocument document)
        {
            this.document = document;
            // The page size becomes the scroll extent, so a page larger than the control gets
            // scroll bars; an A4 page, for example, gives 794 by 1123.
            this.AutoScrollMinSize = document.Size;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.document == null)
            {
                return;
            }

            // The page is centred when the control is wider than it, and moves with the scroll
            // position otherwise.
            var g = e.Graphics;
            var pageSize = this.document.Size;
            // With a client 1000 pixels wide and an A4 page 794 wide, the page shifts right by
            // (1000 - 794) / 2 = 103; in a narrower control the shift is 0, and the scroll offset,
            // which is zero or negative, moves the page.
            g.TranslateTransform(Math.Max(0, (this.ClientSize.Width - pageSize.Width) / 2) + this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            var page = new Rectangle(Point.Empty, pageSize);
            g.FillRectangle(Brushes.White, page);
            // The border rectangle is one pixel smaller, so the right and bottom edges fall inside
            // the filled area.
            DrawBorder(g, this.document.Border, new Rectangle(0, 0, pageSize.Width - 1, pageSize.Height - 1));

            foreach (var elm in this.document.Elements)
            {
                if (elm is ReportLineElement line)
                {
                    g.DrawLine(Pens.Black, line.X1, line.Y1, line.X2, line.Y2);
                    continue;
                }

                // Any element that is not a line must be a content element here, or this cast
                // throws.
                var content = (ReportContentElement)elm;
                var rect = new Rectangle(content.Location, content.Size);
                using (var brush = new SolidBrush(content.BackColor))
                {
                    g.FillRectangle(brush, rect);
                }

                // At most one branch draws contents; an image element whose Image is null gets
                // only its background and border.
                if (elm is ReportLabelElement label)
                {
                    DrawText(g, label.Text, label.Font, rect, label.Alignment);
                }
                else if (elm is ReportDataFieldElement dataField)
                {
                    DrawText(g, "[" + dataField.DataField + "]", dataField.Font, rect, dataField.Alignment);
                }
                else if (elm is ReportImageElement image && image.Image != null)
                {
                    g.DrawImage(image.Image, rect);
                }
                else if (elm is ReportCurveElement curve)
                {
                    DrawCurve(g, curve, rect);
                }
                else if (elm is ReportTableElement table)
                {
                    DrawTable(g, table, rect);
                }

                DrawBorder(g, content.Border, new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1));
            }
        }

        /// <summary>
        /// 画出标题及带标题的两条坐标轴
        /// </summary>
        private static void DrawCurve(Graphics g, ReportCurveElement curve, Rectangle rect)
        {
            // Each title band is the font height plus 4 pixels; the X-axis title's font also sizes
            // the band for the Y-axis title.
            var titleHeight = curve.Title.Font.Height + 4;
            var axisTitleHeight = curve.XAxis.Title.Font.Height + 4;
            DrawText(g, curve.Title.Text, curve.Title.Font, new Rectangle(rect.X, rect.Y, rect.Width, titleHeight), ContentAlignment.MiddleCenter);

            // The plot area leaves room for the caption above, the X title below and the Y title
            // on the left.
            var plot = Rectangle.FromLTRB(rect.Left + axisTitleHeight + 4, rect.Top + titleHeight, rect.Right - 8, rect.Bottom - axisTitleHeight - 4);
            // For a 300 by 200 rectangle at the origin with band heights 19 and 16, the plot spans
            // x 20 to 292 and y 19 to 180.
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            DrawText(g, curve.XAxis.Title.Text, curve.XAxis.Title.Font, new Rectangle(plot.Left, plot.Bottom + 2, plot.Width, axisTitleHeight), ContentAlignment.MiddleCenter);

            // Moving the origin to (rect.Left, plot.Bottom) and rotating by -90 degrees makes the
            // text run upward through the left band over the plot's height; Save and Restore keep
            // the page transform for later elements.
            var state = g.Save();
            g.TranslateTransform(rect.Left, plot.Bottom);
            g.RotateTransform(-90);
            DrawText(g, curve.YAxis.Title.Text, curve.YAxis.Title.Font, new Rectangle(0, 0, plot.Height, axisTitleHeight), ContentAlignment.MiddleCenter);
            g.Restore(state);
        }

        /// <summary>
        /// 画出表头单元格与一行空内容
        /// </summary>
        private static void DrawTable(Graphics g, ReportTableElement table, Rectangle rect)
        {
            // A table with no columns gets no cells, which also keeps the division below away from
            // zero.
            if (table.Columns.Count == 0)
            {
                return;
            }

            // Columns share the width by integer division, so any remainder is left blank at the
            // right: 301 pixels over 3 columns gives 100 each.
            var width = rect.Width / table.Columns.Count;
            for (int i = 0; i < table.Columns.Count; i++)
            {
                var header = new Rectangle(rect.X + i * width, rect.Y, width, table.HeaderHeight);
                // Header and row heights come from the table, not from rect, so the cells can run
                // past the element's bottom edge.
                var row = new Rectangle(header.X, header.Bottom, width, table.RowHeight);
                DrawText(g, table.Columns[i].HeaderText, table.HeaderFont, header, ContentAlignment.MiddleCenter);
                g.DrawRectangle(Pens.Black, header);
                g.DrawRectangle(Pens.Black, row);
            }
        }

        private static void DrawText(Graphics g, string text, Font font, Rectangle rect, ContentAlignment alignment)
        {
            // ContentAlignment's values are 1, 2, 4 for the top row, 16, 32, 64 for the middle and
            // 256, 512, 1024 for the bottom, so a power of two gives both directions.
            var value = (int)alignment;
            using (var format = new StringFormat())
            {
                // MiddleRight is 64: both 64 & 0x111 and 64 & 0x222 are 0, giving Far; 64 is not
                // below 0x10 but is below 0x100, giving Center vertically.
                format.Alignment = (value & 0x111) != 0 ? StringAlignment.Near : (value & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                format.LineAlignment = value < 0x10 ? StringAlignment.Near : value < 0x100 ? StringAlignment.Center : StringAlignment.Far;
                g.DrawString(text, font, Brushes.Black, rect, format);
            }
        }

        /// <summary>
        /// 画出边框中显示的各边
        /// </summary>
        private static void DrawBorder(Graphics g, ReportBorder border, Rectangle rect)
        {
            // A zero or negative width hides every side, whatever the visibility flags say.
            if (border.Width <= 0)
            {
                return;
            }

            using (var pen = new Pen(Color.Black, border.Width))
            {
                if (border.LeftVisible) { g.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom); }
                if (border.TopVisible) { g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top); }
                if (border.RightVisible) { g.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom); }
                if (border.BottomVisible) { g.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Bottom); }
            }
        }
    }
}
