namespace PellaRa.LineGene.Reports.Designer;

partial class ReportDesignerForm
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
        this.elementComboBox = new System.Windows.Forms.ComboBox();
        this.propertyGrid = new System.Windows.Forms.PropertyGrid();
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.previewBtn = new System.Windows.Forms.Button();
        this.saveBtn = new System.Windows.Forms.Button();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // elementComboBox
        // 
        this.elementComboBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.elementComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.elementComboBox.Location = new System.Drawing.Point(0, 0);
        this.elementComboBox.Name = "elementComboBox";
        this.elementComboBox.Size = new System.Drawing.Size(400, 21);
        this.elementComboBox.TabIndex = 0;
        this.elementComboBox.SelectedIndexChanged += new System.EventHandler(this.elementComboBox_SelectedIndexChanged);
        // 
        // propertyGrid
        // 
        this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.propertyGrid.Location = new System.Drawing.Point(0, 21);
        this.propertyGrid.Name = "propertyGrid";
        this.propertyGrid.Size = new System.Drawing.Size(400, 539);
        this.propertyGrid.TabIndex = 1;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.previewBtn);
        this.buttonPanel.Controls.Add(this.saveBtn);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 560);
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new System.Drawing.Size(400, 40);
        this.buttonPanel.TabIndex = 2;
        // 
        // previewBtn
        // 
        this.previewBtn.Location = new System.Drawing.Point(200, 8);
        this.previewBtn.Name = "previewBtn";
        this.previewBtn.Size = new System.Drawing.Size(90, 25);
        this.previewBtn.TabIndex = 0;
        this.previewBtn.Text = "Preview";
        this.previewBtn.Click += new System.EventHandler(this.previewBtn_Click);
        // 
        // saveBtn
        // 
        this.saveBtn.Location = new System.Drawing.Point(300, 8);
        this.saveBtn.Name = "saveBtn";
        this.saveBtn.Size = new System.Drawing.Size(90, 25);
        this.saveBtn.TabIndex = 1;
        this.saveBtn.Text = "Save";
        this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
        // 
        // ReportDesignerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(400, 600);
        this.Controls.Add(this.propertyGrid);
        this.Controls.Add(this.elementComboBox);
        this.Controls.Add(this.buttonPanel);
        this.Name = "ReportDesignerForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Report Designer";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportDesignerForm_FormClosed);
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.ComboBox elementComboBox;
    private System.Windows.Forms.PropertyGrid propertyGrid;
    private System.Windows.Forms.Panel buttonPanel;
    private System.Windows.Forms.Button previewBtn;
    private System.Windows.Forms.Button saveBtn;
}
