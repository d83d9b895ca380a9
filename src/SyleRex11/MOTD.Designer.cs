using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class MOTD
    {
        private void InitializeComponent()
        {
            this.descriptionPanel = new Panel();
            this.descriptionHeadlineLabel = new Label();
            this.descriptionSublineLabel = new Label();
            this.iconLabel = new Label();
            this.tipLabel = new Label();
            this.showAtStartCheckBox = new CheckBox();
            this.nextButton = new Button();
            this.closeButton = new Button();
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.BackColor = Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Size = new Size(400, 65);
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.descriptionHeadlineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new Point(12, 11);
            this.descriptionHeadlineLabel.Text = "Tip of the day";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Text = "Did you know?";
            // 
            // iconLabel
            // 
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F);
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(330, 7);
            this.iconLabel.Text = "s";
            // 
            // tipLabel
            // 
            this.tipLabel.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.tipLabel.Location = new Point(12, 78);
            this.tipLabel.Size = new Size(376, 70);
            // 
            // showAtStartCheckBox
            // 
            this.showAtStartCheckBox.AutoSize = true;
            this.showAtStartCheckBox.Location = new Point(12, 164);
            this.showAtStartCheckBox.TabIndex = 3;
            this.showAtStartCheckBox.Text = "&Show tips at start";
            this.showAtStartCheckBox.CheckedChanged += new System.EventHandler(this.showAtStartCheckBox_CheckedChanged);
            // 
            // nextButton
            // 
            this.nextButton.Location = new Point(232, 160);
            this.nextButton.Size = new Size(75, 23);
            this.nextButton.TabIndex = 1;
            this.nextButton.Text = "&Next tip";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new Point(313, 160);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "&Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // MOTD
            // 
            this.AcceptButton = this.nextButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(400, 195);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.tipLabel);
            this.Controls.Add(this.showAtStartCheckBox);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MOTD";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tip of the day";
        }

        private Panel descriptionPanel;
        private Label descriptionHeadlineLabel;
        private Label descriptionSublineLabel;
        private Label iconLabel;
        private Label tipLabel;
        private CheckBox showAtStartCheckBox;
        private Button nextButton;
        private Button closeButton;
    }
}
