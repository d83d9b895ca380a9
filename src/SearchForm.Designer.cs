namespace RalroZa
{
    partial class SearchForm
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
            this.matchwholeCheckBox = new System.Windows.Forms.CheckBox();
            this.nextButton = new System.Windows.Forms.Button();
            this.hightlightButton = new System.Windows.Forms.Button();
            this.searchFilesButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.iconLabel = new System.Windows.Forms.Label();
            this.descriptionHeadlineLabel = new System.Windows.Forms.Label();
            this.descriptionSublineLabel = new System.Windows.Forms.Label();
            this.descriptionPanel = new System.Windows.Forms.Panel();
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
            // 
            // caseSenstitiveCheckbox
            // 
            this.caseSenstitiveCheckbox.AutoSize = true;
            this.caseSenstitiveCheckbox.Location = new System.Drawing.Point(15, 141);
            this.caseSenstitiveCheckbox.Name = "caseSenstitiveCheckbox";
            this.caseSenstitiveCheckbox.Size = new System.Drawing.Size(94, 17);
            this.caseSenstitiveCheckbox.TabIndex = 6;
            this.caseSenstitiveCheckbox.Text = "Case sens&itive";
            this.caseSenstitiveCheckbox.UseVisualStyleBackColor = true;
            // 
            // matchwholeCheckBox
            // 
            this.matchwholeCheckBox.AutoSize = true;
            this.matchwholeCheckBox.Location = new System.Drawing.Point(115, 141);
            this.matchwholeCheckBox.Name = "matchwholeCheckBox";
            this.matchwholeCheckBox.Size = new System.Drawing.Size(140, 17);
            this.matchwholeCheckBox.TabIndex = 7;
            this.matchwholeCheckBox.Text = "Match &whole words only";
            this.matchwholeCheckBox.UseVisualStyleBackColor = true;
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(12, 105);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 2;
            this.nextButton.Text = "&Find next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // hightlightButton
            // 
            this.hightlightButton.Location = new System.Drawing.Point(93, 105);
            this.hightlightButton.Name = "hightlightButton";
            this.hightlightButton.Size = new System.Drawing.Size(87, 23);
            this.hightlightButton.TabIndex = 3;
            this.hightlightButton.Text = "&Highlight";
            this.hightlightButton.UseVisualStyleBackColor = true;
            this.hightlightButton.Click += new System.EventHandler(this.hightlightButton_Click);
            // 
            // searchFilesButton
            // 
            this.searchFilesButton.Location = new System.Drawing.Point(186, 105);
            this.searchFilesButton.Name = "searchFilesButton";
            this.searchFilesButton.Size = new System.Drawing.Size(100, 23);
            this.searchFilesButton.TabIndex = 4;
            this.searchFilesButton.Text = "Search in fi&les";
            this.searchFilesButton.UseVisualStyleBackColor = true;
            this.searchFilesButton.Click += new System.EventHandler(this.searchFilesButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(346, 105);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(84, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new System.Drawing.Font("Webdings", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.iconLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconLabel.Location = new System.Drawing.Point(360, 7);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new System.Drawing.Size(70, 49);
            this.iconLabel.TabIndex = 0;
            this.iconLabel.Text = "L";
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionHeadlineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new System.Drawing.Point(12, 11);
            this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
            this.descriptionHeadlineLabel.Size = new System.Drawing.Size(59, 18);
            this.descriptionHeadlineLabel.TabIndex = 22;
            this.descriptionHeadlineLabel.Text = "Search";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new System.Drawing.Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new System.Drawing.Size(318, 13);
            this.descriptionSublineLabel.TabIndex = 24;
            this.descriptionSublineLabel.Text = "Find words in the current document or in the text files beside it.";
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionPanel.BackColor = System.Drawing.Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Location = new System.Drawing.Point(0, 0);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new System.Drawing.Size(442, 65);
            this.descriptionPanel.TabIndex = 29;
            // 
            // SearchForm
            // 
            this.AcceptButton = this.nextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(442, 170);
            this.Controls.Add(this.matchwholeCheckBox);
            this.Controls.Add(this.caseSenstitiveCheckbox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.searchFilesButton);
            this.Controls.Add(this.hightlightButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.searchInputTextbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.MaximizeBox = false;
            this.Name = "SearchForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.Activated += new System.EventHandler(this.SearchForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchForm_FormClosing);
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox searchInputTextbox;
        private System.Windows.Forms.CheckBox caseSenstitiveCheckbox;
        private System.Windows.Forms.CheckBox matchwholeCheckBox;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button hightlightButton;
        private System.Windows.Forms.Button searchFilesButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label iconLabel;
        private System.Windows.Forms.Label descriptionHeadlineLabel;
        private System.Windows.Forms.Label descriptionSublineLabel;
        private System.Windows.Forms.Panel descriptionPanel;
    }
}
