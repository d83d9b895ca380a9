namespace RalroZa
{
	partial class UpdaterForm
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
			this.label2 = new System.Windows.Forms.Label();
			this.updateButton = new System.Windows.Forms.Button();
			this.changelogTextbox = new System.Windows.Forms.TextBox();
			this.closeButton = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.updateCheckBackgroundworker = new System.ComponentModel.BackgroundWorker();
			this.downloadBackgroundworker = new System.ComponentModel.BackgroundWorker();
			this.descriptionPanel = new System.Windows.Forms.Panel();
			this.descriptionSublineLabel = new System.Windows.Forms.Label();
			this.descriptionHeadlineLabel = new System.Windows.Forms.Label();
			this.descriptionPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Webdings", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label2.Location = new System.Drawing.Point(376, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 49);
			this.label2.TabIndex = 0;
			this.label2.Text = "q";
			// 
			// updateButton
			// 
			this.updateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.updateButton.BackColor = System.Drawing.SystemColors.Control;
			this.updateButton.Location = new System.Drawing.Point(249, 214);
			this.updateButton.Name = "updateButton";
			this.updateButton.Size = new System.Drawing.Size(116, 23);
			this.updateButton.TabIndex = 1;
			this.updateButton.Text = "Check for &updates";
			this.updateButton.UseVisualStyleBackColor = false;
			this.updateButton.Click += new System.EventHandler(this.checkForUpdateClick);
			// 
			// changelogTextbox
			// 
			this.changelogTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.changelogTextbox.Location = new System.Drawing.Point(12, 71);
			this.changelogTextbox.Multiline = true;
			this.changelogTextbox.Name = "changelogTextbox";
			this.changelogTextbox.ReadOnly = true;
			this.changelogTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.changelogTextbox.ShortcutsEnabled = false;
			this.changelogTextbox.Size = new System.Drawing.Size(434, 137);
			this.changelogTextbox.TabIndex = 3;
			this.changelogTextbox.TabStop = false;
			this.changelogTextbox.Text = "Press the \"Check for updates\" button to check Elbeno Software servers for JNote updates...\r\n\r\n\r\n";
			// 
			// closeButton
			// 
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.closeButton.Location = new System.Drawing.Point(371, 214);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "&Close";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButtonClick);
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar1.Location = new System.Drawing.Point(12, 215);
			this.progressBar1.MarqueeAnimationSpeed = 0;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(231, 21);
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar1.TabIndex = 0;
			// 
			// updateCheckBackgroundworker
			// 
			this.updateCheckBackgroundworker.WorkerSupportsCancellation = true;
			this.updateCheckBackgroundworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.updateCheckBackgroundworker_DoWork);
			this.updateCheckBackgroundworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.updateCheckBackgroundworker_WorkDone);
			// 
			// downloadBackgroundworker
			// 
			this.downloadBackgroundworker.WorkerReportsProgress = true;
			this.downloadBackgroundworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadBackgroundworker_DoWork);
			this.downloadBackgroundworker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.donwloadBackgroundworker_ProgressChanged);
			this.downloadBackgroundworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadBackgroundworker_RunWorkerCompleted);
			// 
			// descriptionPanel
			// 
			this.descriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.descriptionPanel.BackColor = System.Drawing.Color.Purple;
			this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
			this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
			this.descriptionPanel.Controls.Add(this.label2);
			this.descriptionPanel.Location = new System.Drawing.Point(0, 0);
			this.descriptionPanel.Name = "descriptionPanel";
			this.descriptionPanel.Size = new System.Drawing.Size(461, 65);
			this.descriptionPanel.TabIndex = 25;
			// 
			// descriptionSublineLabel
			// 
			this.descriptionSublineLabel.AutoSize = true;
			this.descriptionSublineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.descriptionSublineLabel.Location = new System.Drawing.Point(12, 35);
			this.descriptionSublineLabel.Name = "descriptionSublineLabel";
			this.descriptionSublineLabel.Size = new System.Drawing.Size(253, 13);
			this.descriptionSublineLabel.TabIndex = 24;
			this.descriptionSublineLabel.Text = "Keeps JNote up-to-date with new features and fixes.";
			// 
			// descriptionHeadlineLabel
			// 
			this.descriptionHeadlineLabel.AutoSize = true;
			this.descriptionHeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.descriptionHeadlineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.descriptionHeadlineLabel.Location = new System.Drawing.Point(12, 11);
			this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
			this.descriptionHeadlineLabel.Size = new System.Drawing.Size(117, 18);
			this.descriptionHeadlineLabel.TabIndex = 22;
			this.descriptionHeadlineLabel.Text = "JNote Updater";
			// 
			// UpdaterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(458, 249);
			this.Controls.Add(this.descriptionPanel);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.changelogTextbox);
			this.Controls.Add(this.updateButton);
			this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(430, 250);
			this.Name = "UpdaterForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "JNote Updater";
			this.Load += new System.EventHandler(this.UpdaterForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Updater_KeyDown);
			this.descriptionPanel.ResumeLayout(false);
			this.descriptionPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button updateButton;
		private System.Windows.Forms.TextBox changelogTextbox;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.ComponentModel.BackgroundWorker updateCheckBackgroundworker;
		private System.ComponentModel.BackgroundWorker downloadBackgroundworker;
		private System.Windows.Forms.Panel descriptionPanel;
		private System.Windows.Forms.Label descriptionSublineLabel;
		private System.Windows.Forms.Label descriptionHeadlineLabel;
	}
}
