/*
 * Manages the editor's tabs and edit menu. Lookups of the selected tab, its file record and its
 * editor box fall back to new, detached objects when nothing suitable is found, so callers never
 * get null. Tabs are built with a styled editor that shows a welcome text listing recent files.
 * Closing a tab pushes it onto closedTabs while the change handlers are switched off, then
 * refreshes the UI once. Printing and print preview share stringToPrint, which the page handler
 * uses up page by page. A background loop polls for updates and downloads them under a named mutex
 * shared with the manual update check, reporting progress in a status label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalroZa.Properties;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using System.Drawing.Text;
using Ionic.Zlib;
using System.Drawing.Printing;
using System.Threading;
using System.Reflection;
using static RalroZa.Tasks;

namespace RalroZa
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Returns the selected tab if it is a JNoteTabPage; otherwise a new tab that is attached
		/// to nothing, so anything written to it is lost.
		/// </summary>
		private JNoteTabPage GetCurrentTab()
		{
			JNoteTabPage tab = this.tabControl.SelectedTab as JNoteTabPage;
			if (tab != null)
			{
				return tab;
			}
			// Return dummy instance
			return new JNoteTabPage();
		}

		/// <summary>
		/// Gives the file record held by the selected tab, or by the detached tab that
		/// GetCurrentTab returns.
		/// </summary>
		public FileFrame GetCurrentFile()
		{
			return this.GetCurrentFileFromTab(this.GetCurrentTab());
		}

		public FileFrame GetCurrentFileFromTab(JNoteTabPage tab)
		{
			return tab.currentFile;
		}


		private RichTextBox GetCurrentRichTextBox()
		{
			return this.GetCurrentRichTextBoxFromTab(this.GetCurrentTab());
		}

		/// <summary>
		/// Returns the first RichTextBox among the tab's direct child controls. A tab made by
		/// CreateNewTab holds exactly one. If there is none, a new detached box is returned, and
		/// changes made to it show nowhere.
		/// </summary>
		private RichTextBox GetCurrentRichTextBoxFromTab(JNoteTabPage tab)
		{
			foreach (Control uiOfType in tab.Controls)
			{
				if (uiOfType is RichTextBox)
				{
					return (RichTextBox)uiOfType;
				}
			}
			// Return dummy instance
			return new RichTextBox();
		}



		/// <summary>
		/// Builds an editor box styled from the current color scheme. Passing false gives a box
		/// with no event handlers attached.
		/// </summary>
		public RichTextBox GetNewRichTextBox(bool includeEventHandlers = true)
		{
			// Build a new RichTextBox control.
			RichTextBox editorBox = new JNoteRichTextBox();

			// Set name (used to identify the textbox within the tab)
			editorBox.Name = "RichTextbox";

			// Set properties
			editorBox.AcceptsTab = true;
			editorBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// The colors are copied once, so an existing box keeps its colors until something else
			// resets them.
			editorBox.BackColor = this.currentColorScheme.BackColor;
			editorBox.BorderStyle = BorderStyle.None;
			editorBox.Cursor = Cursors.IBeam;
			editorBox.EnableAutoDragDrop = true;
			editorBox.Font = new Font("Consolas", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			editorBox.ForeColor = this.currentColorScheme.ForeColor;
			editorBox.HideSelection = false;
			editorBox.Location = new System.Drawing.Point(0, 0);
			editorBox.WordWrap = false;

			// Stop here if there is no need for event handling
			if (includeEventHandlers == false) return editorBox;

			// Hook up event handlers
			editorBox.DragDrop += new DragEventHandler(this.dragdropnotimplemented);
			// Each handler below is attached once per box. Calling this twice on the same box is
			// not possible, since every call creates a new box.
			editorBox.LinkClicked += this.richTextBox_LinkClicked;
			editorBox.SelectionChanged += this.richTextBox_SelectionChanged;
			editorBox.TextChanged += this.richTextBox_TextChanged;
			editorBox.DoubleClick += this.richTextBox_DoubleClick;
			editorBox.KeyDown += richTextBox_KeyDown;
			editorBox.MouseUp += this.richTextBox1_MouseUp;


			return editorBox;
		}


		public string GetNewTabWelcomeDisplay()
		{
			// Get the welcome message
			string document =  Resources.NewTabWelcome_us;
			
			String RecentFilesList = "No files has been opened with JNote yet.";

			if (Settings.Default.Recentfiles.Count > 0)
			{
				RecentFilesList = "";
				List<String> mylist = Settings.Default.Recentfiles.Cast<String>().ToList();

				// With 7 recent files this gives 5, and with 3 it gives 3, so GetRange never runs
				// past the end of the list.
				int reducedlistcount = mylist.Count >= 5 ? 5 : mylist.Count;

				foreach (String rf in mylist.GetRange(0, reducedlistcount))
				{
					String rfpartchanged = rf.Replace(" ", "%20");
					// Inserting at Length appends the entry to the end of the list.
					RecentFilesList = RecentFilesList.Insert(RecentFilesList.Length, " • file://" + rfpartchanged + Environment.NewLine);
				}


			}
			document = document.Replace("{RecentFilesList}", RecentFilesList);

			return document;
		}



		#region EVENTHANDLERS

		/// <summary>
		/// Creates a tab, shows the control named HaltBackground over it while the welcome text is
		/// loaded, and brings the editor back to the front only after markup has run.
		/// </summary>
		private void newTabToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CreateNewTab();
			RichTextBox textbox = GetCurrentRichTextBox();

			JNoteTabPage currentTab = GetCurrentTab();
			this.BringControlToFront(this.GetCurrentTab(), "HaltBackground");
			textbox.Text = this.GetNewTabWelcomeDisplay();
			// The welcome text is stored as the file's initial lines before contentChangedReset
			// runs.
			currentTab.currentFile.initialLines = textbox.Lines;
			currentTab.currentFile.displayname = "New tab";
			currentTab.ImageKey = "icons8_Note_32.png";

			sanitizeForm();
			this.contentChangedReset();
			this.doMarkup(false, true, true, true, true, true, true, true);
			this.BringControlToFront(this.GetCurrentTab(), "RichTextbox");
		}


		/// <summary>
		/// The page and its editor box are built before the page is added, and the page is then
		/// selected. Selecting it makes the new tab the one that GetCurrentTab and
		/// GetCurrentRichTextBox return.
		/// </summary>
		public void CreateNewTab()
		{
			// Create new tab
			JNoteTabPage tabPage = new JNoteTabPage();

			tabPage.Margin = new Padding(0);
			tabPage.colorScheme = this.currentColorScheme;
			tabPage.lastActiveTimestamp = DateTime.Now;

			// Create a new texbox to hold the document
			RichTextBox rtbox = GetNewRichTextBox();
			// Docking fills the page and takes over from the Anchor set in GetNewRichTextBox.
			rtbox.Dock = DockStyle.Fill;

			// Add the textbox to the tab and put it to the front
			tabPage.Controls.Add(rtbox);
			rtbox.BringToFront();

			// Add tab to tabControl and select it
			this.tabControl.TabPages.Add(tabPage);
			tabControl.SelectedIndex = tabControl.TabPages.IndexOf(tabPage);
		}


		/// <summary>
		/// With no tabs open, the command offers to exit instead. With tabs open, it closes the
		/// current tab only if DealWithCurrentBeforeNavigating returns true.
		/// </summary>
		private void closeTabToolStripMenuItem_Click(object sender, EventArgs e)
		{



			// WHEN NO TABS AREA
			if (this.tabControl.TabCount == 0)
			{
				if (MessageBox.Show("Would you like to exit JNote?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.exitToolStripMenuItem.PerformClick();
				}
				return;
			}

			// WHEN THERE ARE TABS
			if (this.DealWithCurrentBeforeNavigating("none", false))
			{
				this.disableCoop();

				// Garbage cleaning first
				this.TextChangedEventHandler(enable: false);
				this.backgroundProcessingHandler(enable: false);
				// The watcher belongs to the tab being closed, so it is disposed here before the
				// tab goes.
				if (this.GetCurrentFile().fileSystemWatcher != null)
				{
					this.GetCurrentFile().fileSystemWatcher.Dispose();
				}
				this.TablControlIndexdChangeEvent(enable: false);

				// SelectedIndex is -1 when no tab is selected, and then nothing is removed.
				int index = this.tabControl.SelectedIndex;

				if (index >= 0) { this.RemoveTab(this.GetCurrentTab()); }
	
				// Closing the tab at index 3 selects index 2. Closing index 0 keeps the tab that
				// RemoveTab selected, which is the new first tab.
				if (index > 0)
				{
					this.tabControl.SelectedIndex = index - 1;
				}

				this.TablControlIndexdChangeEvent(enable: true);
				this.BringControlToFront(this.GetCurrentTab(), "HaltBackground");
				tabControl_SelectedIndexChanged(sender, e);
				this.TextChangedEventHandler(enable: true);
				this.backgroundProcessingHandler(enable: true);
				this.BringControlToFront(this.GetCurrentTab(), "RichTextbox");

			}


		}



		private void RemoveTab(JNoteTabPage tab)
		{
			// The page is pushed onto closedTabs before it is removed, so the object stays
			// referenced and is not disposed here.
			this.closedTabs.Push(tab);
			if (tab == this.tabControl.SelectedTab)
			{
				// Mono's TabControl shows no tab in place of the selected one it removes, and fails when that was the last with the focus in it: select the first other tab before, as .NET does after
				this.tabControl.SelectedTab = this.tabControl.TabPages.Cast<TabPage>().FirstOrDefault(page => page != tab);
			}
			this.tabControl.TabPages.Remove(tab);
		}


		
		/// <summary>
		/// Runs on every tab switch. It stamps the tab as last active, refreshes menus and
		/// controls, sets the title from the file's display name, rebuilds the Go menu and focuses
		/// the editor.
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			Console.WriteLine("tabControl_SelectedIndexChanged() says hi!");
			UpdateTabTimestamp();
			UpdateUIMenuAndControls();
			setTitle(this.GetCurrentFile().displayname);
			populateGoMenuWithHeadlines();
			GetCurrentRichTextBox().Focus();
		}


		private void UpdateTabTimestamp()
		{
			this.GetCurrentTab().lastActiveTimestamp = DateTime.Now;
		}


		/// <summary>
		/// stringToPrint holds the text still to be printed. It is reloaded here because a preview,
		/// or an earlier print, uses it up. StandardPrintController prints without a progress
		/// dialog. Any exception ends in the error message.
		/// </summary>
		private void printToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			try
			{
				printDocument.DocumentName = this.GetCurrentFile().filename;
				printDocument.PrintController = new StandardPrintController();
				stringToPrint = this.GetCurrentRichTextBox().Text;
				if (printDialog.ShowDialog() == DialogResult.OK)
				{
					printDocument.Print();
				}
			}
			catch
			{
				MessageBox.Show("Something went wront, when trying to print.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Each page measures how many characters fit in the margins, draws the text, drops those
		/// characters from stringToPrint, and asks for another page while any text is left. Empty
		/// text prints one blank page.
		/// </summary>
		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			int linesPerPage = 0;
			int charactersOnPage = 0;
			// Mono draws printed text in points whatever the page unit: measure and draw in points, the margins converted from hundredths of an inch
			e.Graphics.PageUnit = GraphicsUnit.Point;
			// 100 hundredths of an inch equal 72 points, so a 1-inch margin of 100 becomes 72 pt.
			RectangleF marginBounds = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);

			e.Graphics.MeasureString(stringToPrint, GetCurrentRichTextBox().Font, marginBounds.Size, StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);
			e.Graphics.DrawString(stringToPrint, GetCurrentRichTextBox().Font, Brushes.Black, marginBounds, StringFormat.GenericTypographic);
			stringToPrint = stringToPrint.Substring(charactersOnPage);
			e.HasMorePages = stringToPrint.Length > 0;
		}

		/// <summary>
		/// Loads the current text into stringToPrint and shows the preview. Its print button is
		/// replaced by one that runs the print handler, so printing from the preview goes through
		/// the print dialog and reloads the text.
		/// </summary>
		private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.printPreviewDialog.Icon = Resources.jnote_main_icon;
			
			printDocument.PrintController = new StandardPrintController();
			printPreviewDialog.Document = printDocument;

			this.stringToPrint = this.GetCurrentRichTextBox().Text;

			ToolStripButton tsi = new ToolStripButton();
			tsi.Image = Resources.icons8_Print.ToBitmap();
			tsi.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsi.Click += new EventHandler(printToolStripMenuItem_Click_1);

			foreach (ToolStrip toolStrip in this.printPreviewDialog.Controls.OfType<ToolStrip>()) // Mono's dialog has a ToolBar instead
			{
				// On each opening, the button at position 0 is removed, including one added by an
				// earlier opening, and the new one takes its place.
				toolStrip.Items.RemoveAt(0);
				toolStrip.Items.Insert(0, tsi);
			}
			foreach (ToolBar toolBar in this.printPreviewDialog.Controls.OfType<ToolBar>()) // Mono's print button only writes "do print here": it clicks JNote's button, kept in its Tag
			{
				// The Tag is an int only before the first opening. After that it holds a
				// ToolStripButton, so the ButtonClick handler is attached once and later openings
				// only swap the Tag.
				if (toolBar.Buttons[0].Tag is int)
				{
					toolBar.ButtonClick += (s, a) => (a.Button.Tag as ToolStripButton)?.PerformClick();
				}
				toolBar.Buttons[0].Tag = tsi;
			}

			this.printPreviewDialog.ShowDialog();



		}

		private void cutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Cut acts on the editor directly. Select all, copy and paste below send keystrokes
			// instead, which reach whichever control has the focus.
			this.GetCurrentRichTextBox().Cut();
		}

		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.SendKeys.Send("^a");
		}

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.SendKeys.Send("^c");
		}

		private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.SendKeys.Send("^v");
		}


		#endregion

		/// <summary>
		/// With "foo bar" and the caret at 0, the pattern matches "foo ", so 4 characters are
		/// deleted. With the caret on a space, \S* matches nothing and only that one space goes.
		/// </summary>
		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Mono's SendKeys sends no Delete key: delete what Ctrl+Del deletes, the selection, else the rest of the word and the space or line break after it
			RichTextBox rtb = GetCurrentRichTextBox();
			if (rtb.SelectedText.Length == 0)
			{
				rtb.Select(rtb.SelectionStart, System.Text.RegularExpressions.Regex.Match(rtb.Text.Substring(rtb.SelectionStart), @"^\S*\s?").Length);
			}
			rtb.SelectedText = "";
		}

		private void deleteLineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Delete line goes through the editor's own key handler, the same path as pressing
			// Shift+Delete.
			richTextBox_KeyDown(GetCurrentRichTextBox(), new KeyEventArgs(Keys.Shift | Keys.Delete)); // Mono's SendKeys types "+{DEL}" as ">"
		}

		private void sortLinesAscendingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox rtb = GetCurrentRichTextBox();
			// The box is passed by reference, and Formater sorts its lines in place: true for
			// ascending, false for descending.
			Formater.SortLines(ref rtb,true);
		}

		private void sortLinesDescendingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox rtb = GetCurrentRichTextBox();
			Formater.SortLines(ref rtb, false);
		}

		private void sortLinesRandomlyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox rtb = GetCurrentRichTextBox();
			Formater.SortSelectedRandomly(ref rtb);

		}

		private void copyPointtopointToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox rtb = GetCurrentRichTextBox();
			// The form gets the box by reference, the selection's RTF passed through
			// Helpers.MonoSafeRtf together with the plain selected text, and the box's back color.
			// It opens without blocking the editor.
			PTPCopyForm ptpcp = new PTPCopyForm(ref rtb, Helpers.MonoSafeRtf(rtb.SelectedRtf, rtb.SelectedText), rtb.BackColor);
			ptpcp.Show();
		}



		private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The named mutex is the one the background loop takes. WaitOne(0) only tries and never
		/// waits, so while a download holds it, the user gets the busy message instead.
		/// </summary>
		private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (Mutex m = new Mutex(false, "JNoteUpdaterMutex"))
			{
				if (m.WaitOne(0, false))
				{
					UpdaterForm uf = new UpdaterForm(Settings.Default.UpdatePending);
					if (uf.ShowDialog() == DialogResult.OK)
					{
						this.updateCheckToolStripStatusLabel.Text = "● Restart pending.";
					}
					m.ReleaseMutex();
				}
				else
				{
					MessageBox.Show("The updater is currently busy elsewhere...", "JNote Updater", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Loops until a pending update is recorded. Each pass loads the manifest and compares it
		/// with this assembly's version. If an update is found and auto-download is on, the menu
		/// item and status label are switched to a busy message, and the download runs under the
		/// shared mutex. The result is "RestartPending", "RunAdmin" or "".
		/// </summary>
		private void updateChecker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Shown instead of the updater while a download is running
			EventHandler busyHandler = (object sendere, EventArgs ee) =>
			{
				MessageBox.Show("The updater is downloading files from the Elbeno Software servers...", "Retrieving update", MessageBoxButtons.OK, MessageBoxIcon.Information);
			};

			void toogleUpdateMenuItem(string on_off)
			{
				// Called from the worker thread, so it re-runs itself on the UI thread before
				// touching the menu and the label.
				if (this.InvokeRequired)
				{
					this.Invoke(new Action<string>(toogleUpdateMenuItem), on_off);
					return;
				}

				if (on_off.ToLower() == "on")
				{
					this.updateCheckToolStripStatusLabel.Click -= busyHandler;
					this.updateCheckToolStripStatusLabel.Click += new EventHandler(updateCheckToolStripStatusLabel_Click);
					this.checkForUpdatesToolStripMenuItem.Click -= busyHandler;
					this.checkForUpdatesToolStripMenuItem.Click += new EventHandler(checkForUpdatesToolStripMenuItem_Click);
					return;
				}

				this.updateCheckToolStripStatusLabel.Click -= new EventHandler(updateCheckToolStripStatusLabel_Click);
				this.updateCheckToolStripStatusLabel.Click += busyHandler;
				this.checkForUpdatesToolStripMenuItem.Click -= new EventHandler(checkForUpdatesToolStripMenuItem_Click);
				this.checkForUpdatesToolStripMenuItem.Click += busyHandler;
			}

			Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;

			while (!Settings.Default.UpdatePending)
			{
				updater.GetManifest(Settings.Default.UpdaterManifestLocation);

				if (updater.CheckForUpdates(currentVersion) == Updater.UpdaterCode.UpdateAvailable)
				{
					string headline = updater.GetHeadline(currentVersion) ?? "Updates are available.";
					// DoWork runs off the UI thread, so each label change goes through Invoke.
					this.Invoke((MethodInvoker)(() => this.updateCheckToolStripStatusLabel.Text = "● " + headline));

					if (Settings.Default.AutoDownloadUpdates)
					{
						toogleUpdateMenuItem("off");
						Thread.Sleep(2000);

						using (Mutex m = new Mutex(false, "JNoteUpdaterMutex"))
						{
							if (m.WaitOne(0, false))
							{
								// Re-reads the saved settings while holding the mutex, so an
								// UpdatePending already saved by another instance stops this one
								// from downloading again.
								Settings.Default.Reload();

								if (Settings.Default.UpdatePending)
								{
									e.Result = "RestartPending";
									toogleUpdateMenuItem("on");
									m.ReleaseMutex();
									break;
								}

								if (updater.Precheck() != Updater.UpdaterCode.PrecheckOK)
								{
									e.Result = "RunAdmin";
									toogleUpdateMenuItem("on");
									m.ReleaseMutex();
									break;
								}

								this.Invoke((MethodInvoker)(() => this.updateCheckToolStripStatusLabel.Text = "● Downloading update..."));
								Thread.Sleep(4000);

								// After a successful download, UpdatePending is saved. The loop
								// then still sleeps the normal wait and ends at the while check,
								// leaving "" as the result.
								if (updater.DownloadUpdate() == Updater.UpdaterCode.DownloadSuccess)
								{
									this.Invoke((MethodInvoker)(() => this.updateCheckToolStripStatusLabel.Text = "● Restart to append update."));
									e.Result = "";
									Settings.Default.UpdatePending = true;
									Helpers.saveSettings();
								}
								else
								{
									// After a failed download, the label goes red for 5 s,
									// switches to a green retry message, and waits 60 s before the
									// normal wait starts.
									this.Invoke((MethodInvoker)(() => this.updateCheckToolStripStatusLabel.Text = "● Download failed."));
									this.Invoke((MethodInvoker)(() => this.updateCheckToolStripStatusLabel.ForeColor = Color.Red));
									Thread.Sleep(5000);
									this.Invoke((MethodInvoker)(() => this.updateCheckToolStripStatusLabel.Text = "● Retrying to update JNote shortly..."));
									this.Invoke((MethodInvoker)(() => this.updateCheckToolStripStatusLabel.ForeColor = Color.Green));
									Thread.Sleep(60000);
								}
								m.ReleaseMutex();
							}
							else
							{
								// If the mutex is held elsewhere, this pass only reports it and
								// waits 5 s. The check is retried on a later pass.
								this.Invoke((MethodInvoker)(() => this.updateCheckToolStripStatusLabel.Text = "● Another JNote instance is currently updating..."));
								Thread.Sleep(5000);
							}
						}

						toogleUpdateMenuItem("on");
					}
				}

				// CheckForUpdatesWaittime counts minutes. A value of 30 sleeps 1,800,000 ms.
				Thread.Sleep(60000 * Settings.Default.CheckForUpdatesWaittime);

				// Reloading here picks up an UpdatePending saved by another instance, which ends
				// the loop.
				if (!Settings.Default.UpdatePending)
				{
					Settings.Default.Reload();
				}
			}
		}

		/// <summary>
		/// Sets the status label from the worker's result. The settings are reloaded first so the
		/// UpdatePending check sees what was saved last.
		/// </summary>
		private void updateChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Settings.Default.Reload();

			if ((string)e.Result == "OK")
			{
				this.updateCheckToolStripStatusLabel.Text = "● Congratulations! JNote has been updated.";
				Thread.Sleep(5000);
				this.updateCheckToolStripStatusLabel.Text = "● Restart pending.";
				return;
			}

			if ((string)e.Result == "RunAdmin")
			{
				this.updateCheckToolStripStatusLabel.Text = "● Restart as administrator to install updates.";
				return;
			}

			// Any result with a saved pending update ends up here. The message depends on whether
			// this is the only running instance.
			if ((string)e.Result == "UpdatePending" || Settings.Default.UpdatePending)
			{
				this.updateCheckToolStripStatusLabel.ForeColor = Color.Green;

				if (Helpers.GetRunningInstanceCount() == 1)
				{
					this.updateCheckToolStripStatusLabel.Text = "● Please restart JNote to apply the update.";
					return;
				}

				this.updateCheckToolStripStatusLabel.Text = "● Please close all JNote instances to apply the update.";
				return;
			}

			this.updateCheckToolStripStatusLabel.Text = "● Built-in updater just died!";
			this.updateCheckToolStripStatusLabel.ForeColor = Color.Red;
		}


		#region TOOLSTRIPHANDLERS


		/// <summary>
		/// A right-button press calls zoomInOut(true); any other button calls zoomInOut(false).
		/// </summary>
		private void zoomToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				zoomInOut(true);
			}
			else
			{
				zoomInOut(false);
			}

		}
		private void undoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.SendKeys.Send("^z");
		}

		private void redoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.SendKeys.Send("^y");
		}



		
		
		/// <summary>
		/// Needs a selection. The provider's prefix from OnlineSearchProviders is joined with the
		/// escaped selection, so "C# tips" is sent as "C%23%20tips".
		/// </summary>
		private void searchWithBingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox rtb = GetCurrentRichTextBox();


			if (rtb.SelectionLength == 0)
			{
				MessageBox.Show("You have to select something first\nbefore JNote can search " + Settings.Default.OnlineSearchProvider + " for answers.", "Select something first", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			Helpers.StartShell(OnlineSearchProviders.providers[Settings.Default.OnlineSearchProvider] + Uri.EscapeDataString(rtb.SelectedText));
		}

		private void showShortcutsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Shortcuts sw = new Shortcuts();
			sw.Show();
		}
		#endregion

		/// <summary>
		/// Only a right-button release opens the menu.
		/// </summary>
		private void richTextBox1_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				doShowDynamicRightClickMenu();
			}
		}




		/// <summary>
		/// Builds a new context menu each time. It borrows the main menu's Insert and Format items,
		/// since a ToolStripItem can have only one owner. Placeholders hold their places in the
		/// main menu until the menu closes.
		/// </summary>
		private void doShowDynamicRightClickMenu()
		{
			ContextMenuStrip cms = new ContextMenuStrip()
			{
				Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0))
			};

			ToolStripMenuItem header = new ToolStripMenuItem()
			{
				Font = new Font("Segoe UI", 10, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0)),
				BackColor = Color.Purple,
				ForeColor = Color.White,
				Text = "JNote menu"
			};

			ToolStripMenuItem cut = new ToolStripMenuItem()
			{
				Text = "Cut",
				Image = Resources.icons8_Cut.ToBitmap()
			};
			cut.Click += new EventHandler(cutToolStripMenuItem_Click);

			ToolStripMenuItem copy = new ToolStripMenuItem()
			{
				Text = "Copy",
				Image = Resources.icons8_Copy.ToBitmap()
			};
			copy.Click += new EventHandler(copyToolStripMenuItem_Click);

			ToolStripMenuItem paste = new ToolStripMenuItem()
			{
				Text = "Paste",
				Image = Resources.icons8_Paste.ToBitmap()
			};
			paste.Click += new EventHandler(pasteToolStripMenuItem_Click);

			ToolStripMenuItem markup = new ToolStripMenuItem()
			{
				Text = "Markup document",
				Image = Resources.icons8_Design.ToBitmap()
			};
			markup.Click += new EventHandler(markupToolStripMenuItem_Click);

			ToolStripMenuItem changeColor = new ToolStripMenuItem()
			{
				Text = "Change color",
				Image = Resources.icons8_Color_Wheel_2.ToBitmap()
			};
			changeColor.Click += new EventHandler(colorToolStripMenuItem_Click);

			// Both indexes are read before the items move. With Insert at 3 and Format at 4,
			// moving them out and inserting "inserttemp" at 3 and "formattemp" at 4 restores the
			// layout.
			int insertindex = this.RalroZaMenuStrip.Items.IndexOf(insertToolStripMenuItem);
			insertToolStripMenuItem.Image = Resources.icons8_Add_Property.ToBitmap();

			int formatindex = this.RalroZaMenuStrip.Items.IndexOf(formatToolStripMenuItem);
			formatToolStripMenuItem.Image = Resources.icons8_Text_Color.ToBitmap();

			cms.Items.Add(header);
			cms.Items.Add(insertToolStripMenuItem);
			cms.Items.Add(formatToolStripMenuItem);
			cms.Items.Add(new ToolStripSeparator());
			cms.Items.Add(cut);
			cms.Items.Add(copy);
			cms.Items.Add(paste);
			cms.Items.Add(new ToolStripSeparator());
			cms.Items.Add(markup);
			cms.Items.Add(changeColor);

			this.RalroZaMenuStrip.Items.Insert(insertindex, new ToolStripMenuItem("Insert") { Name = "inserttemp" });
			this.RalroZaMenuStrip.Items.Insert(formatindex, new ToolStripMenuItem("Format") { Name = "formattemp" });

			// On closing, each placeholder is removed and its real item put back at the recorded
			// index, Insert first. The images shown only in this menu are cleared.
			cms.Closing += (object s, ToolStripDropDownClosingEventArgs e) =>
			{
				insertToolStripMenuItem.Image = null;
				this.RalroZaMenuStrip.Items.RemoveByKey("inserttemp");
				this.RalroZaMenuStrip.Items.Insert(insertindex, insertToolStripMenuItem);

				formatToolStripMenuItem.Image = null;
				this.RalroZaMenuStrip.Items.RemoveByKey("formattemp");
				this.RalroZaMenuStrip.Items.Insert(formatindex, formatToolStripMenuItem);
			};

			cms.Show(Cursor.Position.X, Cursor.Position.Y);
		}

		private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the feedback page through the shell.
			Helpers.StartShell("https://notes-vendor.example/feedback/");
		}

		/// <summary>
		/// Marks the task block at the caret as on hold. For example, "&lt;icon&gt; Write report |
		/// Started" becomes "■ Write report | On hold". If the block spans more than one line, a
		/// "Task on hold." comment is also added.
		/// </summary>
		private void taskOnHoldToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bool originalwordwrapstate = this.GetCurrentRichTextBox().WordWrap;
			try
			{
				// With word wrap on, GetLineFromCharIndex counts wrapped display lines. Turning it
				// off keeps line numbers in step with Lines.
				this.GetCurrentRichTextBox().WordWrap = false;

				int originalselectionStart = this.GetCurrentRichTextBox().SelectionStart;

				int[] taskBlock = Tasks.getTaskBlockSize(this.GetCurrentRichTextBox(), this.GetCurrentRichTextBox().SelectionStart);
				int fromline = this.GetCurrentRichTextBox().GetLineFromCharIndex(taskBlock[0]);
				int toline = this.GetCurrentRichTextBox().GetLineFromCharIndex(taskBlock[1]);


				int lineStart = this.GetCurrentRichTextBox().GetFirstCharIndexFromLine(fromline);
				char[] adjictedicons = Tasks.tasksicons.Where(icon => icon != '■').ToArray();
				// Searches only the first character of the task's first line for a task icon other
				// than ■. A task already showing ■ is not matched, and nothing changes.
				int taskCharIndex = this.GetCurrentRichTextBox().Find(adjictedicons, lineStart, lineStart + 1);

				if (taskCharIndex >= 0 && taskBlock[1] > 0) // a line that is no task gives the block 0, 0
				{
					// Any of the five status suffixes already on the line is cut out first, so
					// only one status is left.
					if (this.GetCurrentRichTextBox().Lines[fromline].Contains(" | Canceled"))
					{
						int statusIndex = this.GetCurrentRichTextBox().Text.IndexOf(" | Canceled", lineStart);
						this.GetCurrentRichTextBox().Select(statusIndex, " | Canceled".Length);
						this.GetCurrentRichTextBox().SelectedText = "";
					}

					if (this.GetCurrentRichTextBox().Lines[fromline].Contains(" | Started"))
					{
						int statusIndex = this.GetCurrentRichTextBox().Text.IndexOf(" | Started", lineStart);
						this.GetCurrentRichTextBox().Select(statusIndex, " | Started".Length);
						this.GetCurrentRichTextBox().SelectedText = "";
					}

					if (this.GetCurrentRichTextBox().Lines[fromline].Contains(" | Completed"))
					{
						int statusIndex = this.GetCurrentRichTextBox().Text.IndexOf(" | Completed", lineStart);
						this.GetCurrentRichTextBox().Select(statusIndex, " | Completed".Length);
						this.GetCurrentRichTextBox().SelectedText = "";
					}

					if (this.GetCurrentRichTextBox().Lines[fromline].Contains(" | On hold"))
					{
						int statusIndex = this.GetCurrentRichTextBox().Text.IndexOf(" | On hold", lineStart);
						this.GetCurrentRichTextBox().Select(statusIndex, " | On hold".Length);
						this.GetCurrentRichTextBox().SelectedText = "";
					}

					if (this.GetCurrentRichTextBox().Lines[fromline].Contains(" | Awaiting"))
					{
						int statusIndex = this.GetCurrentRichTextBox().Text.IndexOf(" | Awaiting", lineStart);
						this.GetCurrentRichTextBox().Select(statusIndex, " | Awaiting".Length);
						this.GetCurrentRichTextBox().SelectedText = "";
					}

					this.GetCurrentRichTextBox().Select(taskCharIndex, 1);

					this.GetCurrentRichTextBox().SelectedText = "■";
					// The length is read after the suffixes are removed and the icon replaced, so
					// " | On hold" lands at the current end of the line.
					int currlinelenght = this.GetCurrentRichTextBox().Lines[fromline].Length;
					this.GetCurrentRichTextBox().SelectionStart = lineStart + currlinelenght;
					this.GetCurrentRichTextBox().SelectedText = " | On hold";

					if (toline > fromline)
					{
						addCommentToTask(sender, e, "Task on hold.");
					}


					// Set back selection
					this.GetCurrentRichTextBox().SelectionStart = originalselectionStart;
				}
			}
			catch
			{
				MessageBox.Show("Aw!", "Something went wrong. Could not put task on hold!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			this.GetCurrentRichTextBox().WordWrap = originalwordwrapstate; // also after a line that is no task, or a failure


		}

		/// <summary>
		/// Treats the label text as a file path and opens its directory in the shell, but only if
		/// that directory exists.
		/// </summary>
		private void currentlyOpenFileLabel_Click(object sender, EventArgs e)
		{
			string dir = Path.GetDirectoryName(((ToolStripLabel)sender).Text);

			if (Directory.Exists(dir)) Helpers.StartShell(dir);
		}

		/// <summary>
		/// The status label and the menu item share one update check. toogleUpdateMenuItem swaps
		/// this handler out while a download runs.
		/// </summary>
		private void updateCheckToolStripStatusLabel_Click(object sender, EventArgs e)
		{
			this.checkForUpdatesToolStripMenuItem_Click(sender, e);
		}
	}
}
