using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class LicenseQuestion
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
            this.descriptionPanel = new Panel();
            this.descriptionSublineLabel = new Label();
            this.descriptionHeadlineLabel = new Label();
            this.iconLabel = new Label();
            this.messageLabel = new Label();
            this.keyLabel = new Label();
            this.keyTextBox = new TextBox();
            this.trialButton = new Button();
            this.keyButton = new Button();
            this.closeButton = new Button();
            this.descriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.descriptionPanel.BackColor = Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Location = new Point(0, 0);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new Size(524, 65);
            this.descriptionPanel.TabIndex = 6;
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new Size(300, 13);
            this.descriptionSublineLabel.TabIndex = 1;
            this.descriptionSublineLabel.Text = "Without a licence or a trial JNote asks again at every start.";
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.descriptionHeadlineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new Point(12, 11);
            this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
            this.descriptionHeadlineLabel.Size = new Size(242, 18);
            this.descriptionHeadlineLabel.TabIndex = 0;
            this.descriptionHeadlineLabel.Text = "JNote is not licensed";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(439, 9);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new Size(70, 49);
            this.iconLabel.TabIndex = 2;
            this.iconLabel.Text = "Ï";
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new Point(12, 78);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(300, 13);
            this.messageLabel.TabIndex = 0;
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Location = new Point(12, 104);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new Size(70, 13);
            this.keyLabel.Text = "Licence key:";
            this.keyLabel.TabIndex = 1;
            // 
            // keyTextBox
            // 
            this.keyTextBox.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.keyTextBox.Location = new Point(12, 120);
            this.keyTextBox.Multiline = true;
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.ScrollBars = ScrollBars.Vertical;
            this.keyTextBox.Size = new Size(500, 100);
            this.keyTextBox.TextChanged += new EventHandler(this.keyTextBox_TextChanged);
            this.keyTextBox.TabIndex = 2;
            // 
            // trialButton
            // 
            this.trialButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.trialButton.DialogResult = DialogResult.OK;
            this.trialButton.Location = new Point(12, 229);
            this.trialButton.Name = "trialButton";
            this.trialButton.Size = new Size(130, 23);
            this.trialButton.Text = "Start 30-day &trial";
            this.trialButton.UseVisualStyleBackColor = true;
            this.trialButton.Click += new EventHandler(this.trialButton_Click);
            this.trialButton.TabIndex = 3;
            // 
            // keyButton
            // 
            this.keyButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.keyButton.DialogResult = DialogResult.OK;
            this.keyButton.Location = new Point(356, 229);
            this.keyButton.Name = "keyButton";
            this.keyButton.Size = new Size(75, 23);
            this.keyButton.Text = "&Use key";
            this.keyButton.UseVisualStyleBackColor = true;
            this.keyButton.Enabled = false;
            this.keyButton.Click += new EventHandler(this.keyButton_Click);
            this.keyButton.TabIndex = 4;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(437, 229);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.Text = "&Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.TabIndex = 5;
            // 
            // LicenseQuestion
            // 
            this.AcceptButton = this.keyButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(524, 262);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.trialButton);
            this.Controls.Add(this.keyButton);
            this.Controls.Add(this.closeButton);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseQuestion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "JNote - Licence";
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Panel descriptionPanel;
        private Label descriptionSublineLabel;
        private Label descriptionHeadlineLabel;
        private Label iconLabel;
        private Label messageLabel;
        private Label keyLabel;
        private TextBox keyTextBox;
        private Button trialButton;
        private Button keyButton;
        private Button closeButton;
    }
}
