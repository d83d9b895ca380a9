namespace RalroZa
{
    partial class ReplaceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchInputTextbox = new System.Windows.Forms.TextBox();
            this.caseSenstitiveCheckbox = new System.Windows.Forms.CheckBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.replaceButton = new System.Windows.Forms.Button();
            this.replaceAllButton = new System.Windows.Forms.Button();
            this.replaceInputTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.descriptionHeadlineLabel = new System.Windows.Forms.Label();
            this.descriptionSublineLabel = new System.Windows.Forms.Label();
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.hightlightButton = new System.Windows.Forms.Button();
            this.matchwholeCheckBox = new System.Windows.Forms.CheckBox();
            this.descriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchInputTextbox
            // 
            this.searchInputTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchInputTextbox.Location = new System.Drawing.Point(12, 79);
            this.searchInputTextbox.Name = "searchInputTextbox";
            this.searchInputTextbox.Size = new System.Drawing.Size(418, 20);
            this.searchInputTextbox.TabIndex = 1;
            this.searchInputTextbox.Text = "Search for....\r\n";
            this.searchInputTextbox.Enter += new System.EventHandler(this.searchInputTextbox_Enter);
            this.searchInputTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchInputTexbox_KeyDown);
            this.searchInputTextbox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.searchInputTextbox_MouseDown);
            // 
            // caseSenstitiveCheckbox
            // 
            this.caseSenstitiveCheckbox.AutoSize = true;
            this.caseSenstitiveCheckbox.Location = new System.Drawing.Point(15, 167);
            this.caseSenstitiveCheckbox.Name = "caseSenstitiveCheckbox";
            this.caseSenstitiveCheckbox.Size = new System.Drawing.Size(94, 17);
            this.caseSenstitiveCheckbox.TabIndex = 8;
            this.caseSenstitiveCheckbox.Text = "Case sens&itive";
            this.caseSenstitiveCheckbox.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(346, 131);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(84, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_click);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(12, 131);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 3;
            this.nextButton.Text = "&Find next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // replaceButton
            // 
            this.replaceButton.Location = new System.Drawing.Point(91, 131);
            this.replaceButton.Name = "replaceButton";
            this.replaceButton.Size = new System.Drawing.Size(75, 23);
            this.replaceButton.TabIndex = 4;
            this.replaceButton.Text = "&Replace";
            this.replaceButton.UseVisualStyleBackColor = true;
            this.replaceButton.Click += new System.EventHandler(this.replaceButton_Click);
            // 
            // replaceAllButton
            // 
            this.replaceAllButton.Location = new System.Drawing.Point(172, 131);
            this.replaceAllButton.Name = "replaceAllButton";
            this.replaceAllButton.Size = new System.Drawing.Size(75, 23);
            this.replaceAllButton.TabIndex = 5;
            this.replaceAllButton.Text = "Replace &All";
            this.replaceAllButton.UseVisualStyleBackColor = true;
            this.replaceAllButton.Click += new System.EventHandler(this.replaceAllButton_Click);
            // 
            // replaceInputTextBox
            // 
            this.replaceInputTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.replaceInputTextBox.Location = new System.Drawing.Point(12, 105);
            this.replaceInputTextBox.Name = "replaceInputTextBox";
            this.replaceInputTextBox.Size = new System.Drawing.Size(418, 20);
            this.replaceInputTextBox.TabIndex = 2;
            this.replaceInputTextBox.Text = "Replace with...";
            this.replaceInputTextBox.Enter += new System.EventHandler(this.replaceInputTextBox_Enter);
            this.replaceInputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.replaceInputTextBox_KeyDown);
            this.replaceInputTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.replaceInputTextBox_MouseDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Webdings", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(360, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 49);
            this.label3.TabIndex = 0;
            this.label3.Text = "N";
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionHeadlineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new System.Drawing.Point(12, 11);
            this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
            this.descriptionHeadlineLabel.Size = new System.Drawing.Size(153, 18);
            this.descriptionHeadlineLabel.TabIndex = 22;
            this.descriptionHeadlineLabel.Text = "Search and replace";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new System.Drawing.Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new System.Drawing.Size(269, 13);
            this.descriptionSublineLabel.TabIndex = 24;
            this.descriptionSublineLabel.Text = "Replace words and sentences in the current document.";
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionPanel.BackColor = System.Drawing.Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.label3);
            this.descriptionPanel.Location = new System.Drawing.Point(0, 0);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new System.Drawing.Size(442, 65);
            this.descriptionPanel.TabIndex = 29;
            // 
            // hightlightButton
            // 
            this.hightlightButton.Location = new System.Drawing.Point(253, 131);
            this.hightlightButton.Name = "hightlightButton";
            this.hightlightButton.Size = new System.Drawing.Size(87, 23);
            this.hightlightButton.TabIndex = 6;
            this.hightlightButton.Text = "&Highlight";
            this.hightlightButton.UseVisualStyleBackColor = true;
            this.hightlightButton.Click += new System.EventHandler(this.hightlightButton_Click);
            // 
            // matchwholeCheckBox
            // 
            this.matchwholeCheckBox.AutoSize = true;
            this.matchwholeCheckBox.Location = new System.Drawing.Point(115, 167);
            this.matchwholeCheckBox.Name = "matchwholeCheckBox";
            this.matchwholeCheckBox.Size = new System.Drawing.Size(140, 17);
            this.matchwholeCheckBox.TabIndex = 30;
            this.matchwholeCheckBox.Text = "Match whole words only";
            this.matchwholeCheckBox.UseVisualStyleBackColor = true;
            // 
            // ReplaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 195);
            this.Controls.Add(this.matchwholeCheckBox);
            this.Controls.Add(this.hightlightButton);
            this.Controls.Add(this.caseSenstitiveCheckbox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.replaceInputTextBox);
            this.Controls.Add(this.replaceAllButton);
            this.Controls.Add(this.replaceButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.searchInputTextbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ReplaceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search and replace";
            this.Activated += new System.EventHandler(this.EnteringForm);
            this.Deactivate += new System.EventHandler(this.LeavingForm);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReplaceForm_KeyDown);
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox searchInputTextbox;
        private System.Windows.Forms.CheckBox caseSenstitiveCheckbox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button replaceButton;
        private System.Windows.Forms.Button replaceAllButton;
        public System.Windows.Forms.TextBox replaceInputTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label descriptionHeadlineLabel;
        private System.Windows.Forms.Label descriptionSublineLabel;
        private System.Windows.Forms.Panel descriptionPanel;
        private System.Windows.Forms.Button hightlightButton;
        private System.Windows.Forms.CheckBox matchwholeCheckBox;
    }
}
