using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class PTPCopyForm
    {
        private void InitializeComponent()
        {
            this.descriptionPanel = new Panel();
            this.descriptionHeadlineLabel = new Label();
            this.descriptionSublineLabel = new Label();
            this.iconLabel = new Label();
            this.copyRichTextBox = new RichTextBox();
            this.insertButton = new Button();
            this.closeButton = new Button();
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.descriptionPanel.BackColor = Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Size = new Size(420, 65);
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.descriptionHeadlineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new Point(12, 11);
            this.descriptionHeadlineLabel.Text = "Copy point-to-point";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Text = "Put the caret where the copy goes, then click Insert.";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F);
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(350, 7);
            this.iconLabel.Text = "4";
            // 
            // copyRichTextBox
            // 
            this.copyRichTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.copyRichTextBox.Location = new Point(12, 75);
            this.copyRichTextBox.ReadOnly = true;
            this.copyRichTextBox.Size = new Size(396, 150);
            this.copyRichTextBox.TabIndex = 1;
            this.copyRichTextBox.Text = "";
            // 
            // insertButton
            // 
            this.insertButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.insertButton.Location = new Point(222, 235);
            this.insertButton.Size = new Size(105, 23);
            this.insertButton.TabIndex = 2;
            this.insertButton.Text = "&Insert at caret";
            this.insertButton.Click += new System.EventHandler(this.insertButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.closeButton.Location = new Point(333, 235);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "&Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // PTPCopyForm
            // 
            this.AcceptButton = this.insertButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(420, 270);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.copyRichTextBox);
            this.Controls.Add(this.insertButton);
            this.Controls.Add(this.closeButton);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.MinimizeBox = false;
            this.Name = "PTPCopyForm";
            this.ShowInTaskbar = false;
            this.Text = "Copy point-to-point";
            this.TopMost = true;
        }

        private Panel descriptionPanel;
        private Label descriptionHeadlineLabel;
        private Label descriptionSublineLabel;
        private Label iconLabel;
        private RichTextBox copyRichTextBox;
        private Button insertButton;
        private Button closeButton;
    }
}
