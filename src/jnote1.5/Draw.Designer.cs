using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class Draw
    {
        private void InitializeComponent()
        {
            this.descriptionPanel = new Panel();
            this.descriptionHeadlineLabel = new Label();
            this.descriptionSublineLabel = new Label();
            this.iconLabel = new Label();
            this.canvasPanel = new Panel();
            this.canvas = new PictureBox();
            this.brushLabel = new Label();
            this.brushTextBox = new TextBox();
            this.clearButton = new Button();
            this.okButton = new Button();
            this.cancelButton = new Button();
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.descriptionPanel.BackColor = Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Size = new Size(558, 65);
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.descriptionHeadlineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new Point(12, 11);
            this.descriptionHeadlineLabel.Text = "EasyDraw";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Text = "Draw with the left mouse button, erase with the right one.";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F);
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(488, 7);
            this.iconLabel.Text = "¾";
            // 
            // canvasPanel
            // 
            this.canvasPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.canvasPanel.AutoScroll = true;
            this.canvasPanel.BackColor = Color.White;
            this.canvasPanel.BorderStyle = BorderStyle.FixedSingle;
            this.canvasPanel.Controls.Add(this.canvas);
            this.canvasPanel.Location = new Point(12, 75);
            this.canvasPanel.Size = new Size(534, 304);
            // 
            // canvas
            // 
            this.canvas.Cursor = Cursors.Cross;
            this.canvas.Font = new Font("Courier New", 9F);
            this.canvas.Location = new Point(0, 0);
            this.canvas.TabStop = false;
            this.canvas.Paint += new PaintEventHandler(this.canvas_Paint);
            this.canvas.MouseDown += new MouseEventHandler(this.canvas_MouseDown);
            this.canvas.MouseMove += new MouseEventHandler(this.canvas_MouseMove);
            // 
            // brushLabel
            // 
            this.brushLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.brushLabel.AutoSize = true;
            this.brushLabel.Location = new Point(12, 392);
            this.brushLabel.Text = "&Brush:";
            // 
            // brushTextBox
            // 
            this.brushTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.brushTextBox.Location = new Point(60, 389);
            this.brushTextBox.MaxLength = 1;
            this.brushTextBox.Size = new Size(25, 20);
            this.brushTextBox.TabIndex = 2;
            this.brushTextBox.Text = "#";
            // 
            // clearButton
            // 
            this.clearButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.clearButton.Location = new Point(95, 388);
            this.clearButton.Size = new Size(75, 23);
            this.clearButton.TabIndex = 3;
            this.clearButton.Text = "C&lear";
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(390, 388);
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(471, 388);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // Draw
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(558, 422);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.canvasPanel);
            this.Controls.Add(this.brushLabel);
            this.Controls.Add(this.brushTextBox);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.MinimizeBox = false;
            this.Name = "Draw";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EasyDraw";
        }

        private Panel descriptionPanel;
        private Label descriptionHeadlineLabel;
        private Label descriptionSublineLabel;
        private Label iconLabel;
        private Panel canvasPanel;
        private PictureBox canvas;
        private Label brushLabel;
        private TextBox brushTextBox;
        private Button clearButton;
        private Button okButton;
        private Button cancelButton;
    }
}
