using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class changeButton
    {
        private System.ComponentModel.IContainer components = null;
        private Panel descriptionPanel;
        private Label descriptionHeadlineLabel;
        private Label descriptionSublineLabel;
        private Label iconLabel;
        private ListView timelineListView;
        private ColumnHeader dateColumnHeader;
        private ColumnHeader statusColumnHeader;
        private ColumnHeader textColumnHeader;
        private ColumnHeader lineColumnHeader;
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
            this.timelineListView = new ListView();
            this.dateColumnHeader = new ColumnHeader();
            this.statusColumnHeader = new ColumnHeader();
            this.textColumnHeader = new ColumnHeader();
            this.lineColumnHeader = new ColumnHeader();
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
            this.descriptionPanel.Size = new Size(584, 65);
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
            this.descriptionHeadlineLabel.Text = "Follow-up timeline";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new Size(300, 13);
            this.descriptionSublineLabel.TabIndex = 1;
            this.descriptionSublineLabel.Text = "All follow-ups of the document, the earliest first.";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F, FontStyle.Regular, GraphicsUnit.Point, 2);
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(512, 9);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new Size(62, 49);
            this.iconLabel.TabIndex = 2;
            this.iconLabel.Text = "Ö";
            // 
            // timelineListView
            // 
            this.timelineListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.timelineListView.Columns.AddRange(new ColumnHeader[] {
            this.dateColumnHeader,
            this.statusColumnHeader,
            this.textColumnHeader,
            this.lineColumnHeader});
            this.timelineListView.FullRowSelect = true;
            this.timelineListView.HideSelection = false;
            this.timelineListView.Location = new Point(12, 75);
            this.timelineListView.MultiSelect = false;
            this.timelineListView.Name = "timelineListView";
            this.timelineListView.Size = new Size(560, 180);
            this.timelineListView.TabIndex = 1;
            this.timelineListView.View = View.Details;
            // 
            // dateColumnHeader
            // 
            this.dateColumnHeader.Text = "Date";
            this.dateColumnHeader.Width = 120;
            // 
            // statusColumnHeader
            // 
            this.statusColumnHeader.Text = "Status";
            this.statusColumnHeader.Width = 70;
            // 
            // textColumnHeader
            // 
            this.textColumnHeader.Text = "Follow-up";
            this.textColumnHeader.Width = 300;
            // 
            // lineColumnHeader
            // 
            this.lineColumnHeader.Text = "Line";
            this.lineColumnHeader.Width = 50;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.Location = new Point(497, 264);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "&Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // changeButton
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 299);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.timelineListView);
            this.Controls.Add(this.descriptionPanel);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "changeButton";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Follow-ups";
            this.KeyDown += new KeyEventHandler(this.changeButton_KeyDown);
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
