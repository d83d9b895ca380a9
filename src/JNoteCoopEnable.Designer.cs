namespace RalroZa
{
    partial class JNoteCoopEnable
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
            this.messageTextbox = new System.Windows.Forms.TextBox();
            this.enableButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageTextbox
            // 
            this.messageTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextbox.BackColor = System.Drawing.SystemColors.Window;
            this.messageTextbox.Location = new System.Drawing.Point(12, 10);
            this.messageTextbox.Multiline = true;
            this.messageTextbox.Name = "messageTextbox";
            this.messageTextbox.ReadOnly = true;
            this.messageTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageTextbox.Size = new System.Drawing.Size(440, 110);
            this.messageTextbox.TabIndex = 2;
            this.messageTextbox.TabStop = false;
            this.messageTextbox.Text = "• Every change you make is saved to the file at once." + "\r\n" +
    "• Changes made to the file by other programs are loaded into JNote at once." + "\r\n" +
    "• The changelog gets one entry, when you switch always in sync off." + "\r\n" +
    "• Unsaved changes are replaced by the file as it is on disk now." + "\r\n";
            // 
            // enableButton
            // 
            this.enableButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enableButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.enableButton.Location = new System.Drawing.Point(296, 130);
            this.enableButton.Name = "enableButton";
            this.enableButton.Size = new System.Drawing.Size(75, 23);
            this.enableButton.TabIndex = 0;
            this.enableButton.Text = "&Enable";
            this.enableButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(377, 130);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // JNoteCoopEnable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.enableButton);
            this.Controls.Add(this.messageTextbox);
            this.MinimumSize = new System.Drawing.Size(464, 164);
            this.Name = "JNoteCoopEnable";
            this.Size = new System.Drawing.Size(464, 164);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox messageTextbox;
        private System.Windows.Forms.Button enableButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
