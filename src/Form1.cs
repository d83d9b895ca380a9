/*
 * The main window keeps the editor's theme, tabs, update and follow-up state, and it reacts when
 * an open file is changed by another program. The constructor builds the controls, loads saved
 * settings with retries, and then swaps in a memory cache that checks for expired entries once a
 * second. That cache groups file-change events. `fileChangedOutsideHandler` stores each event
 * under a key made from the watcher and the path, with a 500 ms expiry, and later events for the
 * same key push that expiry back. When an entry expires, `fileChangedOutside` moves to the UI
 * thread. It then reloads the tab quietly, or it asks the user first when the tab has edits.
 * `FinalizeUpdate` and `ValidateEULA` read and clear the flags kept in the saved settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Caching;
using System.Threading;
using System.Windows.Forms;

namespace RalroZa
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Every built-in theme is created once here, and `LoadSettings` looks in this list by
		/// name.
		/// </summary>
		List<ColorScheme> colorSchemes = ColorSchemeCreator.ColorSchemeFactory();
		/// <summary>
		/// Set by `LoadSettings` to the saved theme, or to "JNote 1.0" when the saved name is empty
		/// or no longer in the list.
		/// </summary>
		ColorScheme currentColorScheme;
		/// <summary>
		/// Stays null until a search window is opened.
		/// </summary>
		SearchForm searchform = null;
		ReplaceForm replaceform = null;
		/// <summary>
		/// A stack, so tabs come back in the reverse of the order they were closed: the last one
		/// closed returns first.
		/// </summary>
		Stack<JNoteTabPage> closedTabs = new Stack<JNoteTabPage>();
		/// <summary>
		/// `GetTempPath` ends with a directory separator, so this makes a subfolder of the system
		/// temp folder. `FinalizeUpdate` removes it after an update.
		/// </summary>
		Updater updater = new Updater(Properties.Settings.Default.UpdaterManifestLocation)
		{
			tempdir = System.IO.Path.GetTempPath() + "jnote_update_files_temp",
		};
		/// <summary>
		/// Null until `HackTheMemoryCache` runs, and `fileChangedOutsideHandler` needs it to exist,
		/// so the constructor creates it before any file event can be handled.
		/// </summary>
		MemoryCache fileChangeOutsideMemCache;
		bool TabControlIndexEventHandlerOn = true; // Events on tabs index change on/off
		bool backgroundProcessesOn = true;  // If false, some background processes like scrollbar position, current line etc. doesn't run
		public bool doDisplayMOTD = true; // MOTD = The message of the day. Is set to false to not show MOTD at program start

		// Followup variables
		TimeSpan displayFollowupFormThreshold = new TimeSpan(0, 5, 0);
		/// <summary>
		/// Starts at `DateTime.MinValue`.
		/// </summary>
		DateTime displayFollowupFormTimestamp = new DateTime();
		List<FollowupEntity> displayFollowupLastRun = new List<FollowupEntity>();

		string documentContents;
		string stringToPrint;

		private IContainer components;
		private StatusStrip statusStrip1;
		private MenuStrip RalroZaMenuStrip;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem insertToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem tableToolStripMenuItem;
		private ToolStripMenuItem imageToolStripMenuItem;
		private ToolStripStatusLabel currentlyOpenFileLabel;
		private ToolStripMenuItem symbolsToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private SaveFileDialog saveFileDialog1;
		private ToolStripMenuItem taskToolStripMenuItem;
		private ToolStripMenuItem backToolStripMenuItem;
		private ToolStripMenuItem forwardToolStripMenuItem;
		private ToolStripMenuItem timestampToolStripMenuItem;
		private ToolStripMenuItem quickSaveToolStripMenuItem;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem manualToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem coopToolStripMenuItem;
		private ToolStripMenuItem documentFollowupToolStripMenuItem;
		private ToolStripMenuItem reminderToolStripMenuItem;
		private FolderBrowserDialog folderBrowserDialog1;
		private ToolStripMenuItem reloadToolStripMenuItem;
		private ToolStripMenuItem markupToolStripMenuItem;
		private ToolStripMenuItem zoomOutToolStripMenuItem;
		private ToolStripMenuItem tableOfContentsToolStripMenuItem;
		private ToolStripStatusLabel toolStripLineStatus;
		private ToolStripMenuItem drawingToolStrip;
		private ToolStripMenuItem newTaskToolStripMenuItem;
		private ToolStripMenuItem endTaskToolStripMenuItem;
		private ToolStripMenuItem cancelTaskToolStripMenuItem;
		private ToolStripMenuItem addCommentToTasksToolStripMenuItem;
		private ToolStripMenuItem beginTaskToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem eraseTasksToolStripMenuItem;
		private ToolStripMenuItem taskIsForTodayToolStripMenuItem;
		private ToolStripMenuItem taskBacklogToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem taskArchiveToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripStatusLabel contentChangedtoolStripStatusLabel;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem9;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem infoToolStripMenuItem;
		private ToolStripMenuItem recentFilesToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem formatToolStripMenuItem;
		private ToolStripMenuItem goToolStripMenuItem;
		private ToolStripMenuItem goToLineToolStripMenuItem1;
		private ToolStripMenuItem searchToolStripMenuItem2;
		private ToolStripMenuItem titleToolStripMenuItem1;
		private ToolStripMenuItem largeHeadingToolStripMenuItem;
		private ToolStripMenuItem smallHeadingToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem uppercaseToolStripMenuItem;
		private ToolStripMenuItem importantToolStripMenuItem;
		private ToolStripMenuItem historyToolStripMenuItem1;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ToolStripMenuItem zoomToolStripMenuItem;
		private ToolStripMenuItem cooperativeToolStripMenuItem;
		private ToolStripMenuItem inspectToolStripMenuItem;
		private ToolStripMenuItem switchColorToolStripMenuItem;
		private ToolStripMenuItem wordWrapToolStripMenuItem;
		private ToolStripMenuItem highlightToolStripMenuItem;
		private ToolStripMenuItem veryImportantToolStripMenuItem;
		private ToolStripMenuItem nothingHereYetToolStripMenuItem;
		private ToolStripMenuItem changesToolStripMenuItem;
		private ToolStripMenuItem yankTaskToolStripMenuItem;
		private ToolStripMenuItem gUIDToolStripMenuItem;
		private ToolStripMenuItem serialnumberToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem spawnLineToTaskToolStripMenuItem;
		private ToolStripMenuItem followupToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem overviewToolStripMenuItem;
		private ToolStripMenuItem insertProgressbarToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem incrementProgressToolStripMenuItem;
		private ToolStripMenuItem addResponsiblesToolStripMenuItem;
		private ToolStripMenuItem newTodoToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem taskToolStripMenuItem1;
		private ToolStripMenuItem todoToolStripMenuItem;
		private ToolStripMenuItem tableStripMenuItem12;
		private ToolStripMenuItem addRowToolStripMenuItem;
		private ToolStripMenuItem addColumnToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripMenuItem templateToolStripMenuItem;
		private ToolStripMenuItem passwordToolStripMenuItem;
		private ToolStripMenuItem iPDeviceListToolStripMenuItem;
		private ToolStripMenuItem loginInformationToolStripMenuItem;
		private ToolStripMenuItem simpleTodoListToolStripMenuItem;
		private ToolStripMenuItem favoriteLinksToolStripMenuItem;
		private ToolStripMenuItem projectPlanToolStripMenuItem;
		private ToolStripMenuItem fileReferenceToolStripMenuItem;
		private ToolStripMenuItem changelogToolStripMenuItem;
		private ToolStripMenuItem closeTabMenuItem;
		private ToolStripMenuItem insertTaskToolStripMenuItem12;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem bulletsToolStripMenuItem;
		private ToolStripMenuItem addStartDateToolStripMenuItem;
		private ToolStripMenuItem addEndDateToolStripMenuItem;
		private ToolStripMenuItem numberingToolStripMenuItem;
		private ToolStripMenuItem lowercaseToolStripMenuItem;
		private ToolStripMenuItem CVtoolStripMenuItem;
		private ToolStripMenuItem notebookToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator14;
		private ToolStripMenuItem taskDetailsToolStripMenuItem;
		private ToolStripMenuItem builtinStripMenuItem;
		private ToolStripMenuItem customTemplateHeaderStripMenuItem;
		private FileSystemWatcher templateFileSystemWatcher;
		private BackgroundWorker followupBackgroundWorker;
		private ToolStripMenuItem meetingToolStripMenuItem;
		private ToolStripMenuItem tipOfTheDayToolStripMenuItem;
		private ToolStripMenuItem horizontalRuleToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem12;
		private ToolStripMenuItem toolStripMenuItem14;
		private ToolStripMenuItem toolStripMenuItem15;
		private ToolStripStatusLabel toolStripColumnLabel;
		private ToolStripStatusLabel toolStripColumnStatus;
		private ToolStripStatusLabel toolStripLineStatusLabel;
		private ToolStripMenuItem settingsToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem13;
		private ToolStripMenuItem toolStripMenuItem10;
		private ToolStripMenuItem toolStripMenuItem11;
		private ToolStripMenuItem toolStripMenuItem16;
		private ToolStripMenuItem feedbackToolStripMenuItem;
		private ToolStripStatusLabel toolStripStatusSeparator;
		private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
		private BackgroundWorker updateChecker;
		private ToolStripStatusLabel updateCheckToolStripStatusLabel;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem undoToolStripMenuItem;
		private ToolStripMenuItem redoToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator16;
		private ToolStripMenuItem selectAllToolStripMenuItem;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripMenuItem pasteToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator17;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ToolStripMenuItem deleteLineToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator18;
		private ToolStripMenuItem copyPointtopointToolStripMenuItem;
		private ToolStripMenuItem searchWithBingToolStripMenuItem;
		private ToolStripMenuItem showShortcutsToolStripMenuItem;
		private ToolStripMenuItem tabsToolStripMenuItem;
		private ToolStripMenuItem newTabToolStripMenuItem;
		private ToolStripMenuItem closeTabToolStripMenuItem;
		private ImageList tabControlImages;
		private ContextMenuStrip textWindowsContextMenuStrip;
		private ContextMenuStrip browsingContextMenuStrip;
		private ToolStripMenuItem reopenClosedTabToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator20;
		private ToolStripSeparator toolStripSeparator21;
		private ToolStripMenuItem cleanUpOldTabsToolStripMenuItem;
		private ToolStripMenuItem printToolStripMenuItem;
		private PrintPreviewDialog printPreviewDialog;
		private GenericBackgroundControl GenericBackground;
		private PrintDocument printDocument;
		private PrintDialog printDialog;
		private ToolStripMenuItem printPreviewToolStripMenuItem;
		private ToolStripMenuItem sortToolStripMenuItem;
		private ToolStripMenuItem sortLinesAscendingToolStripMenuItem;
		private ToolStripMenuItem sortLinesDescendingToolStripMenuItem;
		private ToolStripMenuItem sortLinesRandomlyToolStripMenuItem;
		private Panel JNotePanel;
		private RichTextBox richTextBoxObsolete;
		private ContextMenuStrip genericContextMenuStrip;
		private ToolStripMenuItem copyToolStripMenuItem1;
		private ToolStripMenuItem pasteToolStripMenuItem1;
		private ToolStripMenuItem cutToolStripMenuItem;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem taskOnHoldToolStripMenuItem;
		private ToolStripMenuItem awaitTaskToolStripMenuItem;
		private ToolStripMenuItem addTaskFollowupToolStripMenuItem;
		private ToolStripMenuItem taskCreateToolStripMenuItem;
		private ToolStripMenuItem taskStatusToolStripMenuItem;
		private ToolStripMenuItem taskExtendToolStripMenuItem;
		private ToolStripMenuItem taskMoveToolStripMenuItem;
		private ToolStripMenuItem taskEditToolStripMenuItem;
		private ToolStripMenuItem replaceToolStripMenuItem;
		private ToolStripMenuItem executeSelectionInPowerShellToolStripMenuItem;
		/// <summary>
		/// Every page must be a `JNoteTabPage`. The typed `foreach` in `fileChangedOutside` casts
		/// each page and throws on any other kind.
		/// </summary>
		private TabControl tabControl;
		private ToolStripMenuItem newTabShortcutMenuItem;
		private ToolStripMenuItem encryptToolStripMenuItem;

		public Form1()
		{
			// The controls must exist before `LoadSettings` runs, because it fills the
			// recent-files menu and sets the window size.
			InitializeComponent();
			LoadSettings();
			HackTheMemoryCache();
			Console.WriteLine("JNote is up and running!");
		}

		/// <summary>
		/// Sets memory cache to a second instead of default (20 seconds) and sets it to a new instance
		/// </summary>
		public void HackTheMemoryCache()
		{
			// The null check makes this run once per form, so a second call does not replace the
			// cache or drop its pending entries.
			if (this.fileChangeOutsideMemCache == null)
			{
				// Both flags are true, so a missing type throws here rather than returning null
				// and failing later.
				Type cacheExpiresType = Type.GetType("System.Runtime.Caching.CacheExpires, System.Runtime.Caching, " +
				"Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", true, true);
				// A static non-public field, so reflection is the only way to reach it.
				FieldInfo tsPerBucketFieldInfo = cacheExpiresType.GetField("_tsPerBucket", BindingFlags.Static | BindingFlags.NonPublic)
					?? cacheExpiresType.GetField("EXPIRATIONS_INTERVAL"); // Mono's CacheExpires sweeps every EXPIRATIONS_INTERVAL (20 s)
				// Passing null as the target sets the static value. The change applies to the
				// whole process, and it makes the cache check for expired entries about once a
				// second. Without it, the 500 ms expiry set in `fileChangedOutsideHandler` would
				// wait for a much slower sweep.
				tsPerBucketFieldInfo.SetValue(null, TimeSpan.FromSeconds(1));
				// Clears the stored default instance when that field exists. The null-conditional
				// call skips this when the field is not there.
				typeof(MemoryCache).GetField("s_defaultCache", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, null);
				// Created after the interval change, so this cache's expiry handling runs at the
				// one-second rate.
				this.fileChangeOutsideMemCache = new MemoryCache("MemCache");
			}
		}

		/// <summary>
		/// Migrates user settings and cleans up after an update to JNote
		/// </summary>
		public void FinalizeUpdate()
		{
			Console.WriteLine("FinalizeUpdate() says hi!");
			// Each failure below adds a bullet line. If the string is still empty at the end, the
			// success dialog keeps its default message.
			string errorString = String.Empty;

			// Update settings if necessary
			if (Properties.Settings.Default.UpgradeRequired == true)
			{
				try
				{
					// `GetPreviousVersion` returns null when no earlier version saved this
					// setting. In that case nothing is migrated and the current values stay.
					if (Properties.Settings.Default.GetPreviousVersion("Serialnumber") != null)
					{
						// `Upgrade` copies the earlier version's values, and `LoadSettings` then
						// applies them to the open window.
						Properties.Settings.Default.Upgrade();
						LoadSettings();
						Console.WriteLine("Settings was migrated successfully");
					}
				}
				catch (ConfigurationException)
				{
					// This handler comes before the general catch, so configuration errors get
					// their own message.
					errorString += "• The user settings could not be migrated." + Environment.NewLine;
				}
				catch
				{
					errorString += "• Something went wrong during settings migration!" + Environment.NewLine;
				}
				finally
				{
					// Cleared even when migration fails, so a failed migration is tried once and
					// not on every start.
					Properties.Settings.Default.UpgradeRequired = false;
					Helpers.saveSettings();
				}
			}

			// Clean up after the update process
			if (Properties.Settings.Default.UpdatePerformed == true)
			{
				try
				{

					// `DeleteBakFiles` returns false when it could not remove the backup files,
					// and that adds a note to the list.
					if (updater.DeleteBakFiles() == false)
					{
						errorString += "• The bakfiles could not be removed." + Environment.NewLine;
						errorString += "  Please delete them manually." + Environment.NewLine;
					}
					// Anything other than `TempDirectoryRemovalSuccess`, including other failure
					// codes, counts as a failure.
					if (updater.DeleteTempDir() != Updater.UpdaterCode.TempDirectoryRemovalSuccess)
					{
						errorString += "• The temp directory could not be removed." + Environment.NewLine;
						errorString += "  Please delete it manually." + Environment.NewLine;
					}
				}
				catch
				{
					errorString += "• Final update steps failed!" + Environment.NewLine;
				}
				finally
				{
					// Cleared in `finally` so the cleanup and this dialog happen only once after
					// an update, whatever went wrong.
					Properties.Settings.Default.UpdatePerformed = false;
					Helpers.saveSettings();
				}

				JNoteUpdateSuccess userControl = new JNoteUpdateSuccess();
				userControl.Dock = DockStyle.Fill;
				// The message is replaced only when something failed. Otherwise the control shows
				// its own text.
				if (errorString != String.Empty)
				{
					userControl.messageTextbox.Text = "JNote has been updated, but one or more things"
						+ Environment.NewLine + "did not go according to plan:" + Environment.NewLine + errorString;
				}

				JNoteDialog frm = new JNoteDialog();
				frm.Text = "JNote has been updated";
				frm.descriptionHeadlineLabel.Text = "Congratulations!";
				frm.descriptionSublineLabel.Text = "JNote has just been updated.";
				frm.panelForUserControl.Controls.Add(userControl);
				// Modal, so the caller waits until the user closes the dialog.
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Confirms whether user has accepted the EULA, neccessary to continue using JNote
		/// </summary>
		public void ValidateEULA()
		{
			// Only runs while the flag is false. Once acceptance is saved, later calls do nothing.
			if (Properties.Settings.Default.EULAAccepted == false)
			{
				EULA EULAform = new EULA();
				EULAform.ShowDialog();

				// Anything other than acceptance, including closing the dialog, is treated as
				// refusal.
				if (EULAform.useracceptance)
				{
					Properties.Settings.Default.EULAAccepted = true;
					Helpers.saveSettings();
				}
				else
				{
					Properties.Settings.Default.EULAAccepted = false;
					Helpers.saveSettings();
					// Ends the process at once with exit code 0, after the refusal has been saved.
					Environment.Exit(0);
				}
			}
		}

		/// <summary>
		/// Loads and applies user settings and personalization
		/// </summary>
		void LoadSettings()
		{
			// Up to 10 tries. A failure anywhere in the block, such as a missing theme or an
			// unreadable size, starts the whole block again.
			var retries = 10;
			while (retries > 0)
			{
				try
				{

					// Theme
					if (string.IsNullOrEmpty(Properties.Settings.Default.Theme))
					{
						// `First` throws `InvalidOperationException` when no scheme has this name.
						// The catch below treats that as a failed try.
						currentColorScheme = colorSchemes.First(x => x.Name.Equals("JNote 1.0"));
					}
					else
					{
						currentColorScheme = colorSchemes.FirstOrDefault(x => x.Name.Equals(Properties.Settings.Default.Theme)) ?? colorSchemes.First(x => x.Name.Equals("JNote 1.0")); // a theme that is no more takes the default
					}

					// Recent files
					reloadRecentFiles();

					// Main Window size
					Size = Properties.Settings.Default.MainWindowSize;

					// Setting this to zero ends the loop after a try that succeeds.
					retries = 0;
				}
				catch
				{
					// The wait gets shorter each time: 1000 ms, then 900, down to 100. If all ten
					// tries fail, that adds up to 5500 ms, and the method returns without an
					// error, keeping whatever the last try had set.
					Thread.Sleep(retries * 100);
					retries--;
				}
			}
		}

		/// <summary>
		/// Eventhandler for fileSystemWatcher event "changed".
		/// Appends entire event context to memory cache item and defines delayed callback.
		/// </summary>
		public void fileChangedOutsideHandler(Object sender, FileSystemEventArgs e)
		{
			Console.WriteLine("fileChangedOutsideHandler() says hi");
			// Keeps the watcher and the event arguments together, so the expiry callback can tell
			// which tab the event belongs to.
			object[] tuple = {sender, e};
			// Events from the same watcher for the same path share a key, so several change events
			// in quick succession end up as one cache entry.
			string key = String.Format("{0}{1}", sender.GetHashCode(), e.FullPath);

			// Create the cache entry.
			var cacheItem = new CacheItem(key, tuple);

			// Create the policy for this item.
			var policy = new CacheItemPolicy
			{
				// Set callback method for item removal.
				RemovedCallback = new CacheEntryRemovedCallback(this.fileChangedOutside),

				// Set how long to wait before triggering callback.
				AbsoluteExpiration = DateTime.Now.AddMilliseconds(500)
			};

			// Add the item to the memory cache, or check for existing one.
			if (fileChangeOutsideMemCache.AddOrGetExisting(key, tuple, policy) == null)
			{
				// `AddOrGetExisting` returns null only when it added a new entry.
				Console.WriteLine("filechanged event has been queued into memory cache ({0}). " +
					"AbsoluteExpiration: {1} ", key, policy.AbsoluteExpiration);
			}
			else
			{
				Console.WriteLine("filechanged event already exist (" + key + "). " +
					"Replacing current event.");
				// Removing the entry calls `fileChangedOutside` with reason `Removed`, which it
				// ignores. Adding it again starts a new 500 ms wait. For example, events at 0, 200
				// and 400 ms leave one entry due at 900 ms, and it is handled on the next sweep
				// after that.
				fileChangeOutsideMemCache.Remove(key);
				fileChangeOutsideMemCache.Add(key, tuple, policy);
			}
		}

		/// <summary>
		/// Called after memory cache delay to open and handle filechangedoutside. 
		/// Switches tab control to filechanged tab first.
		/// </summary>
		public void fileChangedOutside(CacheEntryRemovedArguments e)
		{
			// Runs on the cache's own thread, not the UI thread.
			Console.WriteLine("fileChangedOutside(CacheEntryRemovedArguments) says hi");
			Console.WriteLine(String.Format("At {0} {1} has being removed from cache. Reason: {2}",
				DateTime.Now.ToLongTimeString(), e.CacheItem.Key, e.RemovedReason));

			// Do nothing if item is removed from the cache by program.
			if (e.RemovedReason != CacheEntryRemovedReason.Expired)
			{
				// Only expiry counts. The remove-and-add in `fileChangedOutsideHandler` and any
				// other kind of removal are ignored, so each group of events is handled once.
				return;
			}

			// Get the original objects back
			object sender = ((object[])e.CacheItem.Value)[0];
			// These casts match the two-element array built in `fileChangedOutsideHandler`.
			FileSystemEventArgs fileEventArgs = (FileSystemEventArgs)((object[])e.CacheItem.Value)[1];

			// Perform the operation to a specific event
			Invoke((MethodInvoker)(() =>
			{
				// `Invoke` runs this on the UI thread and blocks the cache thread until it
				// finishes, including any dialog the user still has to answer.
				Console.WriteLine("Anonomous file change method says hi from inside Form1 thread.");
				// Get currently selected tab - to assert we end up on the same tab afterwards
				TabPage selectedtab = tabControl.SelectedTab;

				// Search for filechange event and handle it
				foreach (JNoteTabPage iTab in tabControl.TabPages)
				{
					// Compares object references, so the match is the exact watcher instance that
					// raised the event.
					if (iTab.currentFile.fileSystemWatcher == sender)
					{
						// Disable raising events so events will not pop up multiple times
						iTab.currentFile.fileSystemWatcher.EnableRaisingEvents = false;

						RichTextBox currentRtb = GetCurrentRichTextBoxFromTab(iTab);
						FileFrame currentFrame = GetCurrentFileFromTab(iTab);
						bool doRenew = false;

						// When the editor's lines still equal the lines loaded from the file, the
						// user has no edits to lose, so the tab reloads without asking.
						if (Enumerable.SequenceEqual(currentRtb.Lines, currentFrame.initialLines))
						{
							doRenew = true;
						}
						else
						{
							// Open filechanged dialog
							JNoteDialog form = new JNoteDialog();
							JNoteFileChangedOutside fileChangedOutsideUserControl = new JNoteFileChangedOutside();
							fileChangedOutsideUserControl.Dock = DockStyle.Fill;
							var dispDocTitle = Lookup.GetDocumentTitle(currentRtb);
							// Uses the file name when the document has no title.
							var displayString = (String.IsNullOrEmpty(dispDocTitle)) ? fileEventArgs.Name : dispDocTitle;
							fileChangedOutsideUserControl.completeFilePathLabel.Text = "Complete filepath: " + fileEventArgs.FullPath;
							form.Text = "File change detected";
							form.descriptionHeadlineLabel.Text = displayString + " has been changed";
							form.OnlyHeadline(null, null);
							form.iconLabel.Text = "i";
							// The dialog is sized to the control plus the height of the
							// description panel and 30 more pixels, so nothing is cut off.
							form.MinimumSize = fileChangedOutsideUserControl.MinimumSize + new Size(0, form.descriptionPanel.Size.Height + 30);
							form.Size = fileChangedOutsideUserControl.Size + new Size(0, form.descriptionPanel.Size.Height + 30);
							form.panelForUserControl.Controls.Add(fileChangedOutsideUserControl);
							DialogResult result = form.ShowDialog(); // Blocking code begins here until user has chosen

							// Reload tab and renew document frame
							if (result == DialogResult.OK)
							{
								// If user wants to show a simple diff. We'll log all changed lines and show them in a textbox
								if (fileChangedOutsideUserControl.openDiffdialogcheckbox.Checked)
								{
									List<DiffLine> leftMarks = new List<DiffLine>(), rightMarks = new List<DiffLine>();
									// Compares the lines first loaded with the current editor
									// lines. `Differ` fills the two lists through `ref`.
									Differ.Diff(currentFrame.initialLines, currentRtb.Lines, ref leftMarks, ref rightMarks);
									VerySimpleDiffForm diffForm = new VerySimpleDiffForm();
									// A section is written only when its list has entries, so an
									// empty list adds no heading.
									if (leftMarks.Count > 0)
									{
										diffForm.textBox1.AppendText("New lines that JNote has preserved" + Environment.NewLine);
										diffForm.textBox1.AppendText("==================================" + Environment.NewLine);
										foreach (DiffLine iLine in leftMarks)
										{
											diffForm.textBox1.AppendText(String.Format("Line {0} : {1}", iLine.line, iLine.text) + Environment.NewLine);
										}
									}
									if (rightMarks.Count > 0)
									{
										diffForm.textBox1.AppendText(Environment.NewLine);
										diffForm.textBox1.AppendText(Environment.NewLine);
										diffForm.textBox1.AppendText("Lines that you were about to remove" + Environment.NewLine);
										diffForm.textBox1.AppendText("===================================" + Environment.NewLine);
										foreach (DiffLine iLine in rightMarks)
										{
											diffForm.textBox1.AppendText(String.Format("Line {0} : {1}", iLine.line, iLine.text) + Environment.NewLine);
										}
									}
									// Not modal, so the diff window stays open after the reload
									// and does not block it.
									diffForm.Show();
								}
								doRenew = true;
							}
							// A form shown with `ShowDialog` is not disposed when it closes, so it
							// is disposed here.
							form.Dispose();
						}

						if (doRenew)
						{
							// Both paths, a quiet reload and one the user approved, end here with
							// the same reload and sync for this tab.
							reloadfile(sender, null, currentFrame, iTab, currentRtb, true);
							InitiateSyncTimeout(iTab);
						}

						// Re-enable raising events
						iTab.currentFile.fileSystemWatcher.EnableRaisingEvents = true;

					} // - if correct FileSystemWatcher
				} // - foreach tab

				// Return to original selected tab if we changed it to show optionbox
				tabControl.SelectedTab = selectedtab;
			}
			));
		}
	}
}
