using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    partial class Shortcuts
    {
        private void InitializeComponent()
        {
            this.descriptionPanel = new Panel();
            this.descriptionHeadlineLabel = new Label();
            this.descriptionSublineLabel = new Label();
            this.iconLabel = new Label();
            this.shortcutsListView = new ListView();
            this.keysColumnHeader = new ColumnHeader();
            this.actionColumnHeader = new ColumnHeader();
            this.closeButton = new Button();
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.descriptionPanel.BackColor = Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Size = new Size(520, 65);
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.descriptionHeadlineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new Point(12, 11);
            this.descriptionHeadlineLabel.Text = "Shortcuts";
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Text = "The keys JNote knows.";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F);
            this.iconLabel.ForeColor = SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(450, 7);
            this.iconLabel.Text = "i";
            // 
            // shortcutsListView
            // 
            this.shortcutsListView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.shortcutsListView.Columns.AddRange(new ColumnHeader[] {
            this.keysColumnHeader,
            this.actionColumnHeader});
            this.shortcutsListView.FullRowSelect = true;
            this.shortcutsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.shortcutsListView.Location = new Point(12, 75);
            this.shortcutsListView.Size = new Size(496, 380);
            this.shortcutsListView.TabIndex = 1;
            this.shortcutsListView.UseCompatibleStateImageBehavior = false;
            this.shortcutsListView.View = View.Details;
            // 
            // keysColumnHeader
            // 
            this.keysColumnHeader.Text = "Keys";
            this.keysColumnHeader.Width = 130;
            // 
            // actionColumnHeader
            // 
            this.actionColumnHeader.Text = "Action";
            this.actionColumnHeader.Width = 340;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.closeButton.Location = new Point(433, 465);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "&Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // Shortcuts
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(520, 500);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.shortcutsListView);
            this.Controls.Add(this.closeButton);
            this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
            this.MinimizeBox = false;
            this.Name = "Shortcuts";
            this.ShowInTaskbar = false;
            this.Text = "Shortcuts";
        }

        private Panel descriptionPanel;
        private Label descriptionHeadlineLabel;
        private Label descriptionSublineLabel;
        private Label iconLabel;
        private ListView shortcutsListView;
        private ColumnHeader keysColumnHeader;
        private ColumnHeader actionColumnHeader;
        private Button closeButton;
    }
}
