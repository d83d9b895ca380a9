namespace RalroZa
{
    partial class ChangelogForm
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.descriptionSublineLabel = new System.Windows.Forms.Label();
            this.descriptionHeadlineLabel = new System.Windows.Forms.Label();
            this.iconLabel = new System.Windows.Forms.Label();
            this.descriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(12, 77);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(440, 90);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.addButton.Enabled = false;
            this.addButton.Location = new System.Drawing.Point(216, 176);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "&Add entry";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // openButton
            // 
            this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.openButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.openButton.Location = new System.Drawing.Point(297, 176);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 23);
            this.openButton.TabIndex = 2;
            this.openButton.Text = "&Open file";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(378, 176);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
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
            this.descriptionSublineLabel.Text = "Write a comment for a new entry, or open the changelog in JNote.";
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
            this.descriptionHeadlineLabel.Text = "Add to the changelog";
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
            this.iconLabel.Text = "¤";
            // 
            // ChangelogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(464, 211);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.textBox1);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.MinimumSize = new System.Drawing.Size(400, 220);
            this.Name = "ChangelogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JNote changelog";
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel descriptionPanel;
        private System.Windows.Forms.Label descriptionSublineLabel;
        private System.Windows.Forms.Label descriptionHeadlineLabel;
        private System.Windows.Forms.Label iconLabel;
    }
}
