using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RalroZa
{
    partial class FeedbackForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private RichTextBox richTextBox1;
        private Button closeButton;
        private Label feedbackLabel;
        private Panel descriptionPanel;
        private Label descriptionSublineLabel;
        private Label descriptionHeadlineLabel;
        private Label iconLabel;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FeedbackForm));
            this.pictureBox1 = new PictureBox();
            this.richTextBox1 = new RichTextBox();
            this.closeButton = new Button();
            this.feedbackLabel = new Label();
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.descriptionSublineLabel = new System.Windows.Forms.Label();
            this.descriptionHeadlineLabel = new System.Windows.Forms.Label();
            this.iconLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.descriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::RalroZa.Properties.Resources.ElbenoSoftwareBanner;
            this.pictureBox1.Location = new System.Drawing.Point(12, 275);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(162, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)  
            | AnchorStyles.Right)));
            this.richTextBox1.BackColor = SystemColors.Control;
            this.richTextBox1.BorderStyle = BorderStyle.None;
            this.richTextBox1.Cursor = Cursors.Default;
            this.richTextBox1.Location = new Point(11, 88);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new Size(500, 182);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            this.richTextBox1.LinkClicked += new LinkClickedEventHandler(this.richTextBox1_LinkClicked);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.closeButton.Location = new Point(437, 276);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "&Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // feedbackLabel
            // 
            this.feedbackLabel.AutoSize = true;
            this.feedbackLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.feedbackLabel.Location = new Point(8, 72);
            this.feedbackLabel.Name = "feedbackLabel";
            this.feedbackLabel.Size = new Size(167, 13);
            this.feedbackLabel.TabIndex = 3;
            this.feedbackLabel.Text = "How to get in touch with us:";
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.descriptionPanel.BackColor = Color.Purple;
            this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
            this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
            this.descriptionPanel.Controls.Add(this.iconLabel);
            this.descriptionPanel.Location = new Point(0, 0);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new Size(524, 65);
            this.descriptionPanel.TabIndex = 29;
            // 
            // descriptionSublineLabel
            // 
            this.descriptionSublineLabel.AutoSize = true;
            this.descriptionSublineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionSublineLabel.Location = new Point(12, 35);
            this.descriptionSublineLabel.Name = "descriptionSublineLabel";
            this.descriptionSublineLabel.Size = new Size(179, 13);
            this.descriptionSublineLabel.TabIndex = 24;
            this.descriptionSublineLabel.Text = "We are very happy to hear from you.";
            // 
            // descriptionHeadlineLabel
            // 
            this.descriptionHeadlineLabel.AutoSize = true;
            this.descriptionHeadlineLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.descriptionHeadlineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.descriptionHeadlineLabel.Location = new Point(12, 11);
            this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
            this.descriptionHeadlineLabel.Size = new Size(242, 18);
            this.descriptionHeadlineLabel.TabIndex = 22;
            this.descriptionHeadlineLabel.Text = "Feedback to Elbeno Software";
            // 
            // iconLabel
            // 
            this.iconLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iconLabel.AutoSize = true;
            this.iconLabel.Font = new Font("Webdings", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.iconLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconLabel.Location = new Point(439, 9);
            this.iconLabel.Name = "iconLabel";
            this.iconLabel.Size = new Size(70, 49);
            this.iconLabel.TabIndex = 0;
            this.iconLabel.Text = "^";
            // 
            // FeedbackForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(524, 311);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.feedbackLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = global::RalroZa.Properties.Resources.sylerex_main_icon;
            this.KeyPreview = true;
            this.Name = "FeedbackForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Feedback";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FeedbackForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
