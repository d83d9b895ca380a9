using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class EULA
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
            this.eulaTextBox = new TextBox();
            this.acceptButton = new Button();
            this.declineButton = new Button();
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
            this.descriptionPanel.TabIndex = 3;
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new Size(300, 13);
            this.descriptionSublineLabel.TabIndex = 1;
            this.descriptionSublineLabel.Text = "Please read the agreement. JNote can only be used if you accept it.";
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
            this.descriptionHeadlineLabel.Text = "End User License Agreement";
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
            this.iconLabel.Text = "¤";
            // 
            // eulaTextBox
            // 
            this.eulaTextBox.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.eulaTextBox.Location = new Point(12, 77);
            this.eulaTextBox.Multiline = true;
            this.eulaTextBox.Name = "eulaTextBox";
            this.eulaTextBox.ReadOnly = true;
            this.eulaTextBox.ScrollBars = ScrollBars.Vertical;
            this.eulaTextBox.Size = new Size(500, 290);
            this.eulaTextBox.TabIndex = 0;
            // 
            // acceptButton
            // 
            this.acceptButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.acceptButton.DialogResult = DialogResult.OK;
            this.acceptButton.Location = new Point(356, 376);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new Size(75, 23);
            this.acceptButton.Text = "I &accept";
            this.acceptButton.UseVisualStyleBackColor = true;
            this.acceptButton.Click += new EventHandler(this.acceptButton_Click);
            this.acceptButton.TabIndex = 1;
            // 
            // declineButton
            // 
            this.declineButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.declineButton.DialogResult = DialogResult.Cancel;
            this.declineButton.Location = new Point(437, 376);
            this.declineButton.Name = "declineButton";
            this.declineButton.Size = new Size(75, 23);
            this.declineButton.Text = "&Decline";
            this.declineButton.UseVisualStyleBackColor = true;
            this.declineButton.TabIndex = 2;
            // 
            // EULA
            // 
            this.AcceptButton = this.acceptButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.declineButton;
            this.ClientSize = new Size(524, 411);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.eulaTextBox);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.declineButton);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EULA";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "JNote - License Agreement";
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
        private TextBox eulaTextBox;
        private Button acceptButton;
        private Button declineButton;
    }
}
