namespace RalroZa
{
    partial class JNoteFileChangedOutside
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.completeFilePathLabel = new System.Windows.Forms.Label();
            this.openDiffdialogcheckbox = new System.Windows.Forms.CheckBox();
            this.reloadButton = new System.Windows.Forms.Button();
            this.keepButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageLabel.Location = new System.Drawing.Point(12, 10);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(440, 30);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "Another program has changed the file. Reload it to see the new version; the chang" +
    "es you have not saved in JNote are then lost.";
            // 
            // completeFilePathLabel
            // 
            this.completeFilePathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.completeFilePathLabel.AutoEllipsis = true;
            this.completeFilePathLabel.Location = new System.Drawing.Point(12, 45);
            this.completeFilePathLabel.Name = "completeFilePathLabel";
            this.completeFilePathLabel.Size = new System.Drawing.Size(440, 13);
            this.completeFilePathLabel.TabIndex = 1;
            // 
            // openDiffdialogcheckbox
            // 
            this.openDiffdialogcheckbox.AutoSize = true;
            this.openDiffdialogcheckbox.Location = new System.Drawing.Point(15, 68);
            this.openDiffdialogcheckbox.Name = "openDiffdialogcheckbox";
            this.openDiffdialogcheckbox.Size = new System.Drawing.Size(251, 17);
            this.openDiffdialogcheckbox.TabIndex = 2;
            this.openDiffdialogcheckbox.Text = "&Show what changed in JNote (simple diff)";
            this.openDiffdialogcheckbox.UseVisualStyleBackColor = true;
            // 
            // reloadButton
            // 
            this.reloadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.reloadButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.reloadButton.Location = new System.Drawing.Point(216, 98);
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.Size = new System.Drawing.Size(75, 23);
            this.reloadButton.TabIndex = 3;
            this.reloadButton.Text = "&Reload";
            this.reloadButton.UseVisualStyleBackColor = true;
            // 
            // keepButton
            // 
            this.keepButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.keepButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.keepButton.Location = new System.Drawing.Point(297, 98);
            this.keepButton.Name = "keepButton";
            this.keepButton.Size = new System.Drawing.Size(155, 23);
            this.keepButton.TabIndex = 4;
            this.keepButton.Text = "&Keep what is in JNote";
            this.keepButton.UseVisualStyleBackColor = true;
            // 
            // JNoteFileChangedOutside
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.keepButton);
            this.Controls.Add(this.reloadButton);
            this.Controls.Add(this.openDiffdialogcheckbox);
            this.Controls.Add(this.completeFilePathLabel);
            this.Controls.Add(this.messageLabel);
            this.MinimumSize = new System.Drawing.Size(464, 132);
            this.Name = "JNoteFileChangedOutside";
            this.Size = new System.Drawing.Size(464, 132);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label messageLabel;
        public System.Windows.Forms.Label completeFilePathLabel;
        public System.Windows.Forms.CheckBox openDiffdialogcheckbox;
        private System.Windows.Forms.Button reloadButton;
        private System.Windows.Forms.Button keepButton;
    }
}
