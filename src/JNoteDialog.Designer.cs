namespace RalroZa
{
    partial class JNoteDialog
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
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.descriptionSublineLabel = new System.Windows.Forms.Label();
            this.descriptionHeadlineLabel = new System.Windows.Forms.Label();
            this.iconLabel = new System.Windows.Forms.Label();
            this.panelForUserControl = new System.Windows.Forms.Panel();
            this.descriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.BackColor = System.Drawing.Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionPanel.Location = new System.Drawing.Point(0, 0);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new System.Drawing.Size(434, 65);
            this.descriptionPanel.TabIndex = 1;
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new System.Drawing.Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new System.Drawing.Size(0, 13);
            this.descriptionSublineLabel.TabIndex = 2;
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionHeadlineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new System.Drawing.Point(12, 11);
            this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
            this.descriptionHeadlineLabel.Size = new System.Drawing.Size(0, 18);
            this.descriptionHeadlineLabel.TabIndex = 1;
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new System.Drawing.Font("Webdings", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.iconLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconLabel.Location = new System.Drawing.Point(355, 5);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new System.Drawing.Size(70, 49);
            this.iconLabel.TabIndex = 0;
            this.iconLabel.Text = "i";
            // 
            // panelForUserControl
            // 
            this.panelForUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelForUserControl.Location = new System.Drawing.Point(0, 65);
            this.panelForUserControl.Name = "panelForUserControl";
            this.panelForUserControl.Size = new System.Drawing.Size(434, 196);
            this.panelForUserControl.TabIndex = 0;
            this.panelForUserControl.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panelForUserControl_ControlAdded);
            // 
            // JNoteDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 261);
            this.Controls.Add(this.panelForUserControl);
            this.Controls.Add(this.descriptionPanel);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JNoteDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JNote";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JNoteDialog_KeyDown);
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel descriptionPanel;
        public System.Windows.Forms.Label descriptionSublineLabel;
        public System.Windows.Forms.Label descriptionHeadlineLabel;
        public System.Windows.Forms.Label iconLabel;
        public System.Windows.Forms.Panel panelForUserControl;
    }
}
