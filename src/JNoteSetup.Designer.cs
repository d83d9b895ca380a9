using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class JNoteSetup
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
            this.themeLabel = new Label();
            this.themeComboBox = new ComboBox();
            this.changeloggingCheckBox = new CheckBox();
            this.welcomeCheckBox = new CheckBox();
            this.motdCheckBox = new CheckBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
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
            this.descriptionPanel.Size = new Size(424, 65);
            this.descriptionPanel.TabIndex = 7;
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new Size(300, 13);
            this.descriptionSublineLabel.TabIndex = 1;
            this.descriptionSublineLabel.Text = "A few choices before your first document. Change them any time in Settings.";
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
            this.descriptionHeadlineLabel.Text = "Welcome to JNote";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(339, 9);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new Size(70, 49);
            this.iconLabel.TabIndex = 2;
            this.iconLabel.Text = "@";
            // 
            // themeLabel
            // 
            this.themeLabel.AutoSize = true;
            this.themeLabel.Location = new Point(12, 83);
            this.themeLabel.Name = "themeLabel";
            this.themeLabel.Size = new Size(80, 13);
            this.themeLabel.Text = "Colour scheme:";
            this.themeLabel.TabIndex = 0;
            // 
            // themeComboBox
            // 
            this.themeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.themeComboBox.Location = new Point(110, 80);
            this.themeComboBox.Name = "themeComboBox";
            this.themeComboBox.Size = new Size(180, 21);
            this.themeComboBox.TabIndex = 1;
            // 
            // changeloggingCheckBox
            // 
            this.changeloggingCheckBox.AutoSize = true;
            this.changeloggingCheckBox.Location = new Point(15, 112);
            this.changeloggingCheckBox.Name = "changeloggingCheckBox";
            this.changeloggingCheckBox.Size = new Size(300, 17);
            this.changeloggingCheckBox.Text = "Log the changes to each file in a change log";
            this.changeloggingCheckBox.TabIndex = 2;
            // 
            // welcomeCheckBox
            // 
            this.welcomeCheckBox.AutoSize = true;
            this.welcomeCheckBox.Location = new Point(15, 135);
            this.welcomeCheckBox.Name = "welcomeCheckBox";
            this.welcomeCheckBox.Size = new Size(300, 17);
            this.welcomeCheckBox.Text = "Show the welcome text at start";
            this.welcomeCheckBox.TabIndex = 3;
            // 
            // motdCheckBox
            // 
            this.motdCheckBox.AutoSize = true;
            this.motdCheckBox.Location = new Point(15, 158);
            this.motdCheckBox.Name = "motdCheckBox";
            this.motdCheckBox.Size = new Size(300, 17);
            this.motdCheckBox.Text = "Show a tip of the day at start";
            this.motdCheckBox.TabIndex = 4;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(256, 189);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "&Done";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.okButton.TabIndex = 5;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(337, 189);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = "&Skip";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.TabIndex = 6;
            // 
            // JNoteSetup
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(424, 222);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.themeLabel);
            this.Controls.Add(this.themeComboBox);
            this.Controls.Add(this.changeloggingCheckBox);
            this.Controls.Add(this.welcomeCheckBox);
            this.Controls.Add(this.motdCheckBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JNoteSetup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "JNote - Setup";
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
        private Label themeLabel;
        private ComboBox themeComboBox;
        private CheckBox changeloggingCheckBox;
        private CheckBox welcomeCheckBox;
        private CheckBox motdCheckBox;
        private Button okButton;
        private Button cancelButton;
    }
}
