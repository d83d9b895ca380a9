/*
 * A WinForms dialog lists the lines removed and added between two string arrays side by side, then
 * lets the user save, revert or abort. The constructor runs Differ.Diff and stores the caller's
 * revert and save callbacks, which the buttons invoke before closing. Changelogging is switched
 * off by the checkbox or by holding Ctrl+Alt. The enabled state of the comment box is the flag the
 * save handler reads to choose whether to pass skipchangelogging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalroZa.Properties;

namespace RalroZa
{
	public class DiffForm : Form
	{
		/// <summary>
		/// Signature of the caller's revert routine; this form only ever passes force as true.
		/// </summary>
		public delegate void revertMethodDelegate(object sender, EventArgs e, bool force);

		/// <summary>
		/// Signature of the caller's save routine; it receives the comment box lines and, when
		/// logging is off, skipchangelogging true.
		/// </summary>
		public delegate void saveMethodDelegate(object sender, EventArgs e, string[] comment, bool skipchangelogging = false);

		public revertMethodDelegate revert;

		public saveMethodDelegate save;

		private IContainer components;

		private Label removedLinesLabel;

		private Label addedLinesLabel;

		private Button Closebutton;

		private Button savebutton;

		private Button revertButton;

		private ListView addedLinesListView;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private ListView removedLinesListView;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private TextBox commentTextbox;

		private Label commentLabel;

		private Panel descriptionPanel;

		private Label descriptionSublineLabel;

		private Label descriptionHeadlineLabel;

		private Label iconLabel;

		private CheckBox checkBox1;

		private LinkLabel changeloggingworkLinkLabel;

		/// <summary>
		/// Differ.Diff fills both lists through ref. Each entry becomes a row of line number plus
		/// text, and a null headline shows as empty.
		/// </summary>
		public DiffForm(string headline, string[] original, string[] current, revertMethodDelegate revertMethod, saveMethodDelegate saveMethod)
		{
			InitializeComponent();
			descriptionHeadlineLabel.Text = headline ?? "";
			List<DiffLine> addedLines = new List<DiffLine>();
			List<DiffLine> removedLines = new List<DiffLine>();
			revert = revertMethod;
			save = saveMethod;
			Differ.Diff(original, current, ref addedLines, ref removedLines);
			if (removedLines.Count > 0)
			{
				foreach (DiffLine removedLine in removedLines)
				{
					ListViewItem removedItem = new ListViewItem(removedLine.line.ToString());
					removedItem.SubItems.Add(removedLine.text);
					removedLinesListView.Items.Add(removedItem);
				}
			}
			if (addedLines.Count > 0)
			{
				foreach (DiffLine addedLine in addedLines)
				{
					ListViewItem addedItem = new ListViewItem(addedLine.line.ToString());
					addedItem.SubItems.Add(addedLine.text);
					addedLinesListView.Items.Add(addedItem);
				}
			}
			// Save starts selected, though the Shown handler later moves focus to the comment box.
			savebutton.Select();
		}

		/// <summary>
		/// Sets the checkbox too, so it mirrors a keyboard-triggered disable. Its CheckedChanged
		/// handler then re-enters here once without further effect.
		/// </summary>
		private void DisableChangelogging()
		{
			savebutton.Text = "Save without changelog";
			savebutton.Focus();
			removedLinesListView.Enabled = false;
			addedLinesListView.Enabled = false;
			commentLabel.Enabled = false;
			commentTextbox.Enabled = false;
			checkBox1.Checked = true;
		}

		private void EnableChangelogging()
		{
			savebutton.Text = "Save changes";
			savebutton.BackColor = SystemColors.Control;
			savebutton.ForeColor = SystemColors.ControlText;
			removedLinesListView.Enabled = true;
			addedLinesListView.Enabled = true;
			commentLabel.Enabled = true;
			commentTextbox.Enabled = true;
			checkBox1.Checked = false;
		}

		/// <summary>
		/// KeyPreview is on, so these run before the focused control. Holding Ctrl+Alt disables
		/// logging first, so Ctrl+Alt+S or Ctrl+Alt+Enter saves with skipchangelogging.
		/// </summary>
		private void DiffForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
			if (e.Modifiers == (Keys.Control | Keys.Alt))
			{
				DisableChangelogging();
			}
			if (e.KeyCode == Keys.O && e.Modifiers == Keys.Alt)
			{
				commentTextbox.Focus();
			}
			else if (e.KeyCode == Keys.S && (e.Modifiers == Keys.Control || e.Modifiers == (Keys.Control | Keys.Alt)))
			{
				savebutton.PerformClick();
			}
			else if (e.KeyCode == Keys.Return && (e.Modifiers == Keys.Control || e.Modifiers == (Keys.Control | Keys.Alt)))
			{
				savebutton.PerformClick();
			}
		}

		/// <summary>
		/// Re-enabling also clears the checkbox, so releasing Ctrl+Alt undoes a disable made with
		/// the checkbox as well.
		/// </summary>
		private void DiffForm_KeyUp(object sender, KeyEventArgs e)
		{
			if ((e.Modifiers == Keys.Alt || e.Modifiers == Keys.Control) && (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu)) // letting go of Ctrl+Alt, not a shortcut such as Alt+O
			{
				EnableChangelogging();
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The revert callback runs and the form closes only when the user answers Yes.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("This will revert your changes." + Environment.NewLine + "Are you sure you want to do this?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				revert(sender, e, force: true);
				Close();
			}
		}

		/// <summary>
		/// The text is passed even when logging is skipped; the callback decides what to do with
		/// it.
		/// </summary>
		private void saveButton_click(object sender, EventArgs e)
		{
			if (commentTextbox.Enabled)
			{
				save(sender, e, commentTextbox.Lines);
			}
			else
			{
				save(sender, e, commentTextbox.Lines, skipchangelogging: true);
			}
			Close();
		}

		/// <summary>
		/// The two lists share the client width at its midpoint. At 840x366 with a 65-pixel panel,
		/// halfWidth is 420. Removed goes at x 10, width 410; added at x 425, width 405; both sit
		/// at top 95 with height 196.
		/// </summary>
		private void DiffForm_Resize(object sender, EventArgs e)
		{
			int sideMargin = 10;
			int listTop = 30 + descriptionPanel.Height;
			int bottomSpace = 85;
			int verticalPadding = 20;
			int halfWidth = ClientRectangle.Width / 2;
			removedLinesListView.Location = new Point(sideMargin, listTop);
			removedLinesListView.Width = halfWidth - sideMargin;
			removedLinesListView.Height = ClientRectangle.Height - (verticalPadding + descriptionPanel.Height + bottomSpace);
			addedLinesLabel.Location = new Point(halfWidth + 5, 76);
			addedLinesListView.Location = new Point(halfWidth + 5, listTop);
			addedLinesListView.Width = ClientRectangle.Width - (halfWidth + 5 + sideMargin);
			addedLinesListView.Height = ClientRectangle.Height - (verticalPadding + descriptionPanel.Height + bottomSpace);
		}

		/// <summary>
		/// A column width of -2 makes the Text column fill the remaining width. Below 100 pixels
		/// the column is left as is.
		/// </summary>
		private void removedLinesListView_Resize(object sender, EventArgs e)
		{
			if (removedLinesListView.Width > 100)
			{
				removedLinesListView.Columns[1].Width = -2;
			}
		}

		private void addedLinesListView_Resize(object sender, EventArgs e)
		{
			if (addedLinesListView.Width > 100)
			{
				addedLinesListView.Columns[1].Width = -2;
			}
		}

		/// <summary>
		/// Applies the computed layout once before the first show, since Resize alone would not
		/// fire at startup.
		/// </summary>
		private void DiffForm_Load(object sender, EventArgs e)
		{
			DiffForm_Resize(sender, e);
		}

		private void DiffForm_Shown(object sender, EventArgs e)
		{
			commentTextbox.Focus();
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox1.Checked)
			{
				DisableChangelogging();
			}
			else
			{
				EnableChangelogging();
			}
		}

		private void changeloggingworkLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show("JNote saves all the changes you have made to the file into a separate changelog." + Environment.NewLine + "With the changelog you get a clear overview of what and when changes was made." + Environment.NewLine + "This gives you the option to easily retrieve things, you have deleted or overwriten." + Environment.NewLine + "Read more about this feature in the manual", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. AcceptButton makes Enter outside multiline controls press Save, and
		/// KeyPreview routes keys to the form handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.removedLinesLabel = new System.Windows.Forms.Label();
			this.addedLinesLabel = new System.Windows.Forms.Label();
			this.Closebutton = new System.Windows.Forms.Button();
			this.savebutton = new System.Windows.Forms.Button();
			this.revertButton = new System.Windows.Forms.Button();
			this.addedLinesListView = new System.Windows.Forms.ListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.removedLinesListView = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.commentTextbox = new System.Windows.Forms.TextBox();
			this.commentLabel = new System.Windows.Forms.Label();
			this.descriptionPanel = new System.Windows.Forms.Panel();
			this.descriptionSublineLabel = new System.Windows.Forms.Label();
			this.descriptionHeadlineLabel = new System.Windows.Forms.Label();
			this.iconLabel = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.changeloggingworkLinkLabel = new System.Windows.Forms.LinkLabel();
			this.descriptionPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// removedLinesLabel
			// 
			this.removedLinesLabel.AutoSize = true;
			this.removedLinesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.removedLinesLabel.Location = new System.Drawing.Point(12, 76);
			this.removedLinesLabel.Name = "removedLinesLabel";
			this.removedLinesLabel.Size = new System.Drawing.Size(106, 15);
			this.removedLinesLabel.TabIndex = 3;
			this.removedLinesLabel.Text = "Removed lines:";
			// 
			// addedLinesLabel
			// 
			this.addedLinesLabel.AutoSize = true;
			this.addedLinesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addedLinesLabel.Location = new System.Drawing.Point(468, 76);
			this.addedLinesLabel.Name = "addedLinesLabel";
			this.addedLinesLabel.Size = new System.Drawing.Size(86, 15);
			this.addedLinesLabel.TabIndex = 4;
			this.addedLinesLabel.Text = "Added lines:";
			// 
			// Closebutton
			// 
			this.Closebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Closebutton.Location = new System.Drawing.Point(752, 308);
			this.Closebutton.Name = "Closebutton";
			this.Closebutton.Size = new System.Drawing.Size(75, 23);
			this.Closebutton.TabIndex = 4;
			this.Closebutton.Text = "&Abort";
			this.Closebutton.UseVisualStyleBackColor = true;
			this.Closebutton.Click += new System.EventHandler(button1_Click);
			// 
			// savebutton
			// 
			this.savebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.savebutton.Location = new System.Drawing.Point(603, 308);
			this.savebutton.Name = "savebutton";
			this.savebutton.Size = new System.Drawing.Size(143, 23);
			this.savebutton.TabIndex = 3;
			this.savebutton.Text = "&Save changes";
			this.savebutton.UseVisualStyleBackColor = true;
			this.savebutton.Click += new System.EventHandler(saveButton_click);
			// 
			// revertButton
			// 
			this.revertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.revertButton.Location = new System.Drawing.Point(522, 308);
			this.revertButton.Name = "revertButton";
			this.revertButton.Size = new System.Drawing.Size(75, 23);
			this.revertButton.TabIndex = 2;
			this.revertButton.Text = "&Revert";
			this.revertButton.UseVisualStyleBackColor = true;
			this.revertButton.Click += new System.EventHandler(button3_Click);
			// 
			// addedLinesListView
			// 
			this.addedLinesListView.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.addedLinesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
			this.addedLinesListView.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addedLinesListView.FullRowSelect = true;
			this.addedLinesListView.HideSelection = false;
			this.addedLinesListView.Location = new System.Drawing.Point(471, 99);
			this.addedLinesListView.MultiSelect = false;
			this.addedLinesListView.Name = "addedLinesListView";
			this.addedLinesListView.Size = new System.Drawing.Size(247, 153);
			this.addedLinesListView.TabIndex = 6;
			this.addedLinesListView.UseCompatibleStateImageBehavior = false;
			this.addedLinesListView.View = System.Windows.Forms.View.Details;
			this.addedLinesListView.Resize += new System.EventHandler(addedLinesListView_Resize);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Line";
			this.columnHeader3.Width = 50;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Text";
			this.columnHeader4.Width = 318;
			// 
			// removedLinesListView
			// 
			this.removedLinesListView.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.removedLinesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.removedLinesListView.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.removedLinesListView.FullRowSelect = true;
			this.removedLinesListView.HideSelection = false;
			this.removedLinesListView.Location = new System.Drawing.Point(15, 99);
			this.removedLinesListView.MultiSelect = false;
			this.removedLinesListView.Name = "removedLinesListView";
			this.removedLinesListView.Size = new System.Drawing.Size(246, 153);
			this.removedLinesListView.TabIndex = 5;
			this.removedLinesListView.UseCompatibleStateImageBehavior = false;
			this.removedLinesListView.View = System.Windows.Forms.View.Details;
			this.removedLinesListView.Resize += new System.EventHandler(removedLinesListView_Resize);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Line";
			this.columnHeader1.Width = 50;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Text";
			this.columnHeader2.Width = 319;
			// 
			// commentTextbox
			// 
			this.commentTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.commentTextbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.commentTextbox.Location = new System.Drawing.Point(112, 309);
			this.commentTextbox.MaxLength = 100;
			this.commentTextbox.Name = "commentTextbox";
			this.commentTextbox.Size = new System.Drawing.Size(400, 21);
			this.commentTextbox.TabIndex = 1;
			// 
			// commentLabel
			// 
			this.commentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.commentLabel.AutoSize = true;
			this.commentLabel.Location = new System.Drawing.Point(11, 313);
			this.commentLabel.Name = "commentLabel";
			this.commentLabel.Size = new System.Drawing.Size(95, 13);
			this.commentLabel.TabIndex = 8;
			this.commentLabel.Text = "&Optional comment:";
			// 
			// descriptionPanel
			// 
			this.descriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.descriptionPanel.BackColor = System.Drawing.Color.Purple;
			this.descriptionPanel.Controls.Add(this.descriptionSublineLabel);
			this.descriptionPanel.Controls.Add(this.descriptionHeadlineLabel);
			this.descriptionPanel.Controls.Add(this.iconLabel);
			this.descriptionPanel.Location = new System.Drawing.Point(0, 0);
			this.descriptionPanel.Name = "descriptionPanel";
			this.descriptionPanel.Size = new System.Drawing.Size(840, 65);
			this.descriptionPanel.TabIndex = 31;
			// 
			// descriptionSublineLabel
			// 
			this.descriptionSublineLabel.AutoSize = true;
			this.descriptionSublineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.descriptionSublineLabel.Location = new System.Drawing.Point(12, 35);
			this.descriptionSublineLabel.Name = "descriptionSublineLabel";
			this.descriptionSublineLabel.Size = new System.Drawing.Size(578, 13);
			this.descriptionSublineLabel.TabIndex = 24;
			this.descriptionSublineLabel.Text = "Here you can view the changes you have made to the file. If changelogging is enabl" +
    "ed, the changes will be documented.";
			// 
			// descriptionHeadlineLabel
			// 
			this.descriptionHeadlineLabel.AutoSize = true;
			this.descriptionHeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.descriptionHeadlineLabel.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.descriptionHeadlineLabel.Location = new System.Drawing.Point(12, 11);
			this.descriptionHeadlineLabel.Name = "descriptionHeadlineLabel";
			this.descriptionHeadlineLabel.Size = new System.Drawing.Size(103, 18);
			this.descriptionHeadlineLabel.TabIndex = 22;
			this.descriptionHeadlineLabel.Text = "File changes";
			// 
			// iconLabel
			// 
			this.iconLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.iconLabel.AutoSize = true;
			this.iconLabel.Font = new System.Drawing.Font("Webdings", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.iconLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.iconLabel.Location = new System.Drawing.Point(757, 5);
			this.iconLabel.Name = "iconLabel";
			this.iconLabel.Size = new System.Drawing.Size(70, 49);
			this.iconLabel.TabIndex = 0;
			this.iconLabel.Text = ".";
			// 
			// checkBox1
			// 
			this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox1.AutoSize = true;
			this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBox1.Location = new System.Drawing.Point(638, 337);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(189, 17);
			this.checkBox1.TabIndex = 32;
			this.checkBox1.Text = "Temporarily disable change logging";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
			// 
			// changeloggingworkLinkLabel
			// 
			this.changeloggingworkLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.changeloggingworkLinkLabel.AutoSize = true;
			this.changeloggingworkLinkLabel.Location = new System.Drawing.Point(444, 339);
			this.changeloggingworkLinkLabel.Name = "changeloggingworkLinkLabel";
			this.changeloggingworkLinkLabel.Size = new System.Drawing.Size(163, 13);
			this.changeloggingworkLinkLabel.TabIndex = 33;
			this.changeloggingworkLinkLabel.TabStop = true;
			this.changeloggingworkLinkLabel.Text = "How does change logging work?";
			this.changeloggingworkLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(changeloggingworkLinkLabel_LinkClicked);
			// 
			// DiffForm
			// 
			this.AcceptButton = this.savebutton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(840, 366);
			this.Controls.Add(this.changeloggingworkLinkLabel);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.descriptionPanel);
			this.Controls.Add(this.commentLabel);
			this.Controls.Add(this.commentTextbox);
			this.Controls.Add(this.removedLinesListView);
			this.Controls.Add(this.addedLinesListView);
			this.Controls.Add(this.revertButton);
			this.Controls.Add(this.savebutton);
			this.Controls.Add(this.Closebutton);
			this.Controls.Add(this.addedLinesLabel);
			this.Controls.Add(this.removedLinesLabel);
			this.Icon = global::RalroZa.Properties.Resources.jnote_main_icon;
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(680, 300);
			this.Name = "DiffForm";
			this.Text = "File changes";
			this.Load += new System.EventHandler(DiffForm_Load);
			this.Shown += new System.EventHandler(DiffForm_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(DiffForm_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(DiffForm_KeyUp);
			this.Resize += new System.EventHandler(DiffForm_Resize);
			this.descriptionPanel.ResumeLayout(false);
			this.descriptionPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
