namespace PellaRa.LineGene.Reports.Designer;

partial class ReportPreviewForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPreviewForm));
        this.pageTitlePanel = new System.Windows.Forms.Panel();
        this.windowTitle = new System.Windows.Forms.Label();
        this.closeBtn = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.pageTitlePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // pageTitlePanel
        // 
        this.pageTitlePanel.BackColor = System.Drawing.Color.Transparent;
        this.pageTitlePanel.Controls.Add(this.windowTitle);
        this.pageTitlePanel.Controls.Add(this.closeBtn);
        this.pageTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.pageTitlePanel.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
        this.pageTitlePanel.Location = new System.Drawing.Point(0, 0);
        this.pageTitlePanel.Name = "pageTitlePanel";
        this.pageTitlePanel.Size = new System.Drawing.Size(500, 40);
        this.pageTitlePanel.TabIndex = 3;
        this.pageTitlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pageTitlePanel_MouseDown);
        // 
        // windowTitle
        // 
        this.windowTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.windowTitle.AutoSize = true;
        this.windowTitle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
        this.windowTitle.ForeColor = System.Drawing.Color.White;
        this.windowTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.windowTitle.Location = new System.Drawing.Point(184, 9);
        this.windowTitle.Name = "windowTitle";
        this.windowTitle.Size = new System.Drawing.Size(69, 21);
        this.windowTitle.TabIndex = 4;
        this.windowTitle.Text = "Preview";
        // 
        // closeBtn
        // 
        this.closeBtn.BackColor = System.Drawing.Color.Transparent;
        this.closeBtn.Dock = System.Windows.Forms.DockStyle.Right;
        this.closeBtn.FlatAppearance.BorderSize = 0;
        this.closeBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        this.closeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.closeBtn.Image = ((System.Drawing.Image)(resources.GetObject("closeBtn.Image")));
        this.closeBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.closeBtn.Location = new System.Drawing.Point(440, 0);
        this.closeBtn.Name = "closeBtn";
        this.closeBtn.Size = new System.Drawing.Size(60, 40);
        this.closeBtn.TabIndex = 3;
        this.closeBtn.UseVisualStyleBackColor = false;
        this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
        // 
        // panel1
        // 
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 40);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(500, 415);
        this.panel1.TabIndex = 4;
        // 
        // ReportPreviewForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(500, 455);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.pageTitlePanel);
        this.Font = new System.Drawing.Font("Tahoma", 8F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ReportPreviewForm";
        this.ShowInTaskbar = false;
        this.Text = "Preview";
        this.Load += new System.EventHandler(this.ReportPreviewForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.pageTitlePanel_Paint);
        this.pageTitlePanel.ResumeLayout(false);
        this.pageTitlePanel.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel pageTitlePanel;
    private System.Windows.Forms.Label windowTitle;
    private System.Windows.Forms.Button closeBtn;
    private System.Windows.Forms.Panel panel1;
}
