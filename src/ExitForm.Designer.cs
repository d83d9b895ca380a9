namespace RalroZa
{
    partial class ExitForm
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
            this.unsavedListBox = new System.Windows.Forms.ListBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.discardButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.descriptionSublineLabel = new System.Windows.Forms.Label();
            this.descriptionHeadlineLabel = new System.Windows.Forms.Label();
            this.iconLabel = new System.Windows.Forms.Label();
            this.descriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // unsavedListBox
            // 
            this.unsavedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.unsavedListBox.Location = new System.Drawing.Point(12, 77);
            this.unsavedListBox.Name = "unsavedListBox";
            this.unsavedListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.unsavedListBox.Size = new System.Drawing.Size(440, 95);
            this.unsavedListBox.TabIndex = 3;
            this.unsavedListBox.TabStop = false;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.saveButton.Location = new System.Drawing.Point(216, 181);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 0;
            this.saveButton.Text = "&Save all";
            this.saveButton.UseVisualStyleBackColor = true;
            // 
            // discardButton
            // 
            this.discardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.discardButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.discardButton.Location = new System.Drawing.Point(297, 181);
            this.discardButton.Name = "discardButton";
            this.discardButton.Size = new System.Drawing.Size(75, 23);
            this.discardButton.TabIndex = 1;
            this.discardButton.Text = "&Don't save";
            this.discardButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(378, 181);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionPanel.BackColor = System.Drawing.Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Location = new System.Drawing.Point(0, 0);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new System.Drawing.Size(464, 65);
            this.descriptionPanel.TabIndex = 10;
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new System.Drawing.Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new System.Drawing.Size(300, 13);
            this.descriptionSublineLabel.TabIndex = 2;
            this.descriptionSublineLabel.Text = "These documents have changes. Save them before JNote closes?";
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionHeadlineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new System.Drawing.Point(12, 11);
            this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
            this.descriptionHeadlineLabel.Size = new System.Drawing.Size(150, 18);
            this.descriptionHeadlineLabel.TabIndex = 1;
            this.descriptionHeadlineLabel.Text = "Unsaved changes";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new System.Drawing.Font("Webdings", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.iconLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconLabel.Location = new System.Drawing.Point(385, 5);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new System.Drawing.Size(70, 49);
            this.iconLabel.TabIndex = 0;
            this.iconLabel.Text = "s";
            // 
            // ExitForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(464, 216);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.discardButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.unsavedListBox);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 220);
            this.Name = "ExitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exit JNote";
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox unsavedListBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button discardButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel descriptionPanel;
        private System.Windows.Forms.Label descriptionSublineLabel;
        private System.Windows.Forms.Label descriptionHeadlineLabel;
        private System.Windows.Forms.Label iconLabel;
    }
}
