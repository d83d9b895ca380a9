using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class FollowupForm
    {
        private System.ComponentModel.IContainer components = null;
        private Panel descriptionPanel;
        private Label descriptionHeadlineLabel;
        private Label descriptionSublineLabel;
        private Label iconLabel;
        private ListView followupListView;
        private ColumnHeader dueColumnHeader;
        private ColumnHeader textColumnHeader;
        private ColumnHeader lineColumnHeader;
        private Button postponeButton;
        private Button removeButton;
        private Button closeButton;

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
            this.descriptionHeadlineLabel = new Label();
            this.descriptionSublineLabel = new Label();
            this.iconLabel = new Label();
            this.followupListView = new ListView();
            this.dueColumnHeader = new ColumnHeader();
            this.textColumnHeader = new ColumnHeader();
            this.lineColumnHeader = new ColumnHeader();
            this.postponeButton = new Button();
            this.removeButton = new Button();
            this.closeButton = new Button();
            this.descriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.descriptionPanel.BackColor = Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Location = new Point(0, 0);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new Size(484, 65);
            this.descriptionPanel.TabIndex = 0;
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.descriptionHeadlineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new Point(12, 11);
            this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
            this.descriptionHeadlineLabel.Size = new Size(160, 18);
            this.descriptionHeadlineLabel.TabIndex = 0;
            this.descriptionHeadlineLabel.Text = "Expired follow-ups";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new Size(300, 13);
            this.descriptionSublineLabel.TabIndex = 1;
            this.descriptionSublineLabel.Text = "These follow-ups are due. Postpone them or remove them.";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F, FontStyle.Regular, GraphicsUnit.Point, 2);
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(412, 9);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new Size(62, 49);
            this.iconLabel.TabIndex = 2;
            this.iconLabel.Text = "¹";
            // 
            // followupListView
            // 
            this.followupListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.followupListView.Columns.AddRange(new ColumnHeader[] {
            this.dueColumnHeader,
            this.textColumnHeader,
            this.lineColumnHeader});
            this.followupListView.FullRowSelect = true;
            this.followupListView.HideSelection = false;
            this.followupListView.Location = new Point(12, 75);
            this.followupListView.MultiSelect = false;
            this.followupListView.Name = "followupListView";
            this.followupListView.Size = new Size(460, 180);
            this.followupListView.TabIndex = 1;
            this.followupListView.View = View.Details;
            // 
            // dueColumnHeader
            // 
            this.dueColumnHeader.Text = "Due";
            this.dueColumnHeader.Width = 120;
            // 
            // textColumnHeader
            // 
            this.textColumnHeader.Text = "Follow-up";
            this.textColumnHeader.Width = 280;
            // 
            // lineColumnHeader
            // 
            this.lineColumnHeader.Text = "Line";
            this.lineColumnHeader.Width = 50;
            // 
            // postponeButton
            // 
            this.postponeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.postponeButton.Location = new Point(12, 264);
            this.postponeButton.Name = "postponeButton";
            this.postponeButton.Size = new Size(120, 23);
            this.postponeButton.TabIndex = 2;
            this.postponeButton.Text = "&Postpone 1 hour";
            this.postponeButton.Click += new System.EventHandler(this.postponeButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.removeButton.Location = new Point(138, 264);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new Size(75, 23);
            this.removeButton.TabIndex = 3;
            this.removeButton.Text = "&Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(397, 264);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "&Close";
            // 
            // FollowupForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(484, 299);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.postponeButton);
            this.Controls.Add(this.followupListView);
            this.Controls.Add(this.descriptionPanel);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FollowupForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Follow-ups";
            this.KeyDown += new KeyEventHandler(this.FollowupForm_KeyDown);
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
