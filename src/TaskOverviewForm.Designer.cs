using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class TaskOverviewForm
    {
        private System.ComponentModel.IContainer components = null;
        private Panel descriptionPanel;
        private Label descriptionHeadlineLabel;
        private Label descriptionSublineLabel;
        private Label iconLabel;
        private ListView taskListView;
        private ColumnHeader taskColumnHeader;
        private ColumnHeader progressColumnHeader;
        private ColumnHeader responsiblesColumnHeader;
        private ColumnHeader awaitingColumnHeader;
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
            this.taskListView = new ListView();
            this.taskColumnHeader = new ColumnHeader();
            this.progressColumnHeader = new ColumnHeader();
            this.responsiblesColumnHeader = new ColumnHeader();
            this.awaitingColumnHeader = new ColumnHeader();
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
            this.descriptionPanel.Size = new Size(774, 65);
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
            this.descriptionHeadlineLabel.Text = "Task overview";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new Size(300, 13);
            this.descriptionSublineLabel.TabIndex = 1;
            this.descriptionSublineLabel.Text = "All tasks and todos of the document.";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F, FontStyle.Regular, GraphicsUnit.Point, 2);
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(702, 9);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new Size(62, 49);
            this.iconLabel.TabIndex = 2;
            this.iconLabel.Text = "i";
            // 
            // taskListView
            // 
            this.taskListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.taskListView.Columns.AddRange(new ColumnHeader[] {
            this.taskColumnHeader,
            this.progressColumnHeader,
            this.responsiblesColumnHeader,
            this.awaitingColumnHeader,
            this.lineColumnHeader});
            this.taskListView.FullRowSelect = true;
            this.taskListView.HideSelection = false;
            this.taskListView.Location = new Point(12, 75);
            this.taskListView.MultiSelect = false;
            this.taskListView.Name = "taskListView";
            this.taskListView.Size = new Size(750, 180);
            this.taskListView.TabIndex = 1;
            this.taskListView.View = View.Details;
            // 
            // taskColumnHeader
            // 
            this.taskColumnHeader.Text = "Task";
            this.taskColumnHeader.Width = 260;
            // 
            // progressColumnHeader
            // 
            this.progressColumnHeader.Text = "Progress";
            this.progressColumnHeader.Width = 70;
            // 
            // responsiblesColumnHeader
            // 
            this.responsiblesColumnHeader.Text = "Responsibles";
            this.responsiblesColumnHeader.Width = 150;
            // 
            // awaitingColumnHeader
            // 
            this.awaitingColumnHeader.Text = "Awaiting";
            this.awaitingColumnHeader.Width = 200;
            // 
            // lineColumnHeader
            // 
            this.lineColumnHeader.Text = "Line";
            this.lineColumnHeader.Width = 50;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.Location = new Point(687, 264);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "&Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // TaskOverviewForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(774, 299);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.taskListView);
            this.Controls.Add(this.descriptionPanel);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "TaskOverviewForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Task overview";
            this.KeyDown += new KeyEventHandler(this.TaskOverviewForm_KeyDown);
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
