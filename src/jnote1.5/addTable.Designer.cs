using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class addTable
    {
        private void InitializeComponent()
        {
            this.descriptionPanel = new Panel();
            this.descriptionHeadlineLabel = new Label();
            this.descriptionSublineLabel = new Label();
            this.iconLabel = new Label();
            this.columnsLabel = new Label();
            this.rowsLabel = new Label();
            this.sizeLabel = new Label();
            this.txtColums = new TextBox();
            this.txtRows = new TextBox();
            this.comboBox1 = new ComboBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.BackColor = Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Size = new Size(330, 65);
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.descriptionHeadlineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new Point(12, 11);
            this.descriptionHeadlineLabel.Text = "Insert table";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Text = "An ASCII table at the caret.";
            // 
            // iconLabel
            // 
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F);
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(260, 7);
            this.iconLabel.Text = "Î";
            // 
            // columnsLabel
            // 
            this.columnsLabel.AutoSize = true;
            this.columnsLabel.Location = new Point(12, 80);
            this.columnsLabel.Text = "&Columns:";
            // 
            // rowsLabel
            // 
            this.rowsLabel.AutoSize = true;
            this.rowsLabel.Location = new Point(12, 106);
            this.rowsLabel.Text = "&Rows:";
            // 
            // sizeLabel
            // 
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.Location = new Point(12, 132);
            this.sizeLabel.Text = "Column &width:";
            // 
            // txtColums
            // 
            this.txtColums.Location = new Point(100, 77);
            this.txtColums.Size = new Size(80, 20);
            this.txtColums.TabIndex = 1;
            this.txtColums.Text = "3";
            this.txtColums.TextChanged += new System.EventHandler(this.size_TextChanged);
            // 
            // txtRows
            // 
            this.txtRows.Location = new Point(100, 103);
            this.txtRows.Size = new Size(80, 20);
            this.txtRows.TabIndex = 2;
            this.txtRows.Text = "2";
            this.txtRows.TextChanged += new System.EventHandler(this.size_TextChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "Tiny",
            "Small",
            "Normal",
            "Large"});
            this.comboBox1.Location = new Point(100, 129);
            this.comboBox1.Size = new Size(80, 21);
            this.comboBox1.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(162, 160);
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(243, 160);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // addTable
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(330, 195);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.columnsLabel);
            this.Controls.Add(this.rowsLabel);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.txtColums);
            this.Controls.Add(this.txtRows);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addTable";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Table";
        }

        private Panel descriptionPanel;
        private Label descriptionHeadlineLabel;
        private Label descriptionSublineLabel;
        private Label iconLabel;
        private Label columnsLabel;
        private Label rowsLabel;
        private Label sizeLabel;
        public TextBox txtColums;
        public TextBox txtRows;
        public ComboBox comboBox1;
        private Button okButton;
        private Button cancelButton;
    }
}
