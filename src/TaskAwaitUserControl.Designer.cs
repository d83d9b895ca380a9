using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class TaskAwaitUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label waitingForLabel;
        public ComboBox optionsCombobox;
        private Button okButton;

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
            this.waitingForLabel = new Label();
            this.optionsCombobox = new ComboBox();
            this.okButton = new Button();
            this.SuspendLayout();
            // 
            // waitingForLabel
            // 
            this.waitingForLabel.AutoSize = true;
            this.waitingForLabel.Location = new Point(12, 12);
            this.waitingForLabel.Name = "waitingForLabel";
            this.waitingForLabel.Size = new Size(65, 13);
            this.waitingForLabel.TabIndex = 0;
            this.waitingForLabel.Text = "Waiting for:";
            // 
            // optionsCombobox
            // 
            this.optionsCombobox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.optionsCombobox.Location = new Point(12, 30);
            this.optionsCombobox.Name = "optionsCombobox";
            this.optionsCombobox.Size = new Size(260, 21);
            this.optionsCombobox.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(197, 92);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "&OK";
            // 
            // TaskAwaitUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.optionsCombobox);
            this.Controls.Add(this.waitingForLabel);
            this.Name = "TaskAwaitUserControl";
            this.Size = new Size(284, 125);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
