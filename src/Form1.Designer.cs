using System.Windows.Forms;
using RalroZa.Properties;

namespace RalroZa
{
    public partial class Form1 : Form
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.currentlyOpenFileLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.contentChangedtoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.updateCheckToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLineStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLineStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripColumnLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripColumnStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.RalroZaMenuStrip = new System.Windows.Forms.MenuStrip();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cooperativeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.recentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nothingHereYetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.copyPointtopointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.sortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortLinesRandomlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortLinesAscendingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortLinesDescendingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableOfContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawingToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileReferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.taskToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.todoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.passwordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialnumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gUIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.documentFollowupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timestampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.symbolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.templateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.builtinStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CVtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.favoriteLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPDeviceListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meetingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notebookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectPlanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleTodoListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customTemplateHeaderStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.titleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.largeHeadingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smallHeadingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.uppercaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowercaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.veryImportantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bulletsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskCreateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spawnLineToTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.taskStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.awaitTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskOnHoldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.taskExtendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addResponsiblesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addStartDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEndDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCommentToTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTaskFollowupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertProgressbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incrementProgressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.taskEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yankTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.taskMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskIsForTodayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskBacklogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskArchiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.taskDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToLineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.searchWithBingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executeSelectionInPowerShellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reopenClosedTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.cleanUpOldTabsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordWrapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highlightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inspectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.changesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.followupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTabShortcutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertTaskToolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.closeTabMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showShortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.changelogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tipOfTheDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browsingContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.templateFileSystemWatcher = new System.IO.FileSystemWatcher();
            this.followupBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.updateChecker = new System.ComponentModel.BackgroundWorker();
            this.tabControlImages = new System.Windows.Forms.ImageList(this.components);
            this.textWindowsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.JNotePanel = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.richTextBoxObsolete = new System.Windows.Forms.RichTextBox();
            this.genericContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GenericBackground = new GenericBackgroundControl();
            this.statusStrip1.SuspendLayout();
            this.RalroZaMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateFileSystemWatcher)).BeginInit();
            this.JNotePanel.SuspendLayout();
            this.genericContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentlyOpenFileLabel,
            this.contentChangedtoolStripStatusLabel,
            this.updateCheckToolStripStatusLabel,
            this.toolStripStatusSeparator,
            this.toolStripLineStatusLabel,
            this.toolStripLineStatus,
            this.toolStripColumnLabel,
            this.toolStripColumnStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 386);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(834, 25);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // currentlyOpenFileLabel
            // 
            this.currentlyOpenFileLabel.Name = "currentlyOpenFileLabel";
            this.currentlyOpenFileLabel.Size = new System.Drawing.Size(86, 20);
            this.currentlyOpenFileLabel.Text = "Ready to serve.";
            this.currentlyOpenFileLabel.Click += new System.EventHandler(this.currentlyOpenFileLabel_Click);
            // 
            // contentChangedtoolStripStatusLabel
            // 
            this.contentChangedtoolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)));
            this.contentChangedtoolStripStatusLabel.ForeColor = System.Drawing.Color.Green;
            this.contentChangedtoolStripStatusLabel.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.contentChangedtoolStripStatusLabel.Name = "contentChangedtoolStripStatusLabel";
            this.contentChangedtoolStripStatusLabel.Size = new System.Drawing.Size(66, 20);
            this.contentChangedtoolStripStatusLabel.Text = "● Diffform";
            this.contentChangedtoolStripStatusLabel.Click += new System.EventHandler(this.showDiffForm);
            // 
            // updateCheckToolStripStatusLabel
            // 
            this.updateCheckToolStripStatusLabel.ForeColor = System.Drawing.Color.Green;
            this.updateCheckToolStripStatusLabel.Name = "updateCheckToolStripStatusLabel";
            this.updateCheckToolStripStatusLabel.Size = new System.Drawing.Size(128, 20);
            this.updateCheckToolStripStatusLabel.Text = "● Updates are available";
            this.updateCheckToolStripStatusLabel.Click += new System.EventHandler(this.updateCheckToolStripStatusLabel_Click);
            // 
            // toolStripStatusSeparator
            // 
            this.toolStripStatusSeparator.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.toolStripStatusSeparator.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusSeparator.Name = "toolStripStatusSeparator";
            this.toolStripStatusSeparator.Size = new System.Drawing.Size(324, 20);
            this.toolStripStatusSeparator.Spring = true;
            // 
            // toolStripLineStatusLabel
            // 
            this.toolStripLineStatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripLineStatusLabel.Name = "toolStripLineStatusLabel";
            this.toolStripLineStatusLabel.Size = new System.Drawing.Size(29, 20);
            this.toolStripLineStatusLabel.Text = "Line";
            this.toolStripLineStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripLineStatusLabel.Click += new System.EventHandler(this.toolStripLineStatusLabel_Click);
            // 
            // toolStripLineStatus
            // 
            this.toolStripLineStatus.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripLineStatus.Name = "toolStripLineStatus";
            this.toolStripLineStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLineStatus.Size = new System.Drawing.Size(58, 20);
            this.toolStripLineStatus.Text = "Unknown";
            this.toolStripLineStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripLineStatus.Click += new System.EventHandler(this.toolStripLineStatus_Click);
            // 
            // toolStripColumnLabel
            // 
            this.toolStripColumnLabel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripColumnLabel.Name = "toolStripColumnLabel";
            this.toolStripColumnLabel.Size = new System.Drawing.Size(50, 20);
            this.toolStripColumnLabel.Text = "Column";
            this.toolStripColumnLabel.Click += new System.EventHandler(this.toolStripLineStatus_Click);
            // 
            // toolStripColumnStatus
            // 
            this.toolStripColumnStatus.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripColumnStatus.Name = "toolStripColumnStatus";
            this.toolStripColumnStatus.Size = new System.Drawing.Size(58, 20);
            this.toolStripColumnStatus.Text = "Unknown";
            this.toolStripColumnStatus.Click += new System.EventHandler(this.toolStripLineStatus_Click);
            // 
            // RalroZaMenuStrip
            // 
            this.RalroZaMenuStrip.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RalroZaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backToolStripMenuItem,
            this.forwardToolStripMenuItem,
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.formatToolStripMenuItem,
            this.tableStripMenuItem12,
            this.taskToolStripMenuItem,
            this.goToolStripMenuItem,
            this.tabsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.newTabShortcutMenuItem,
            this.markupToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.encryptToolStripMenuItem,
            this.insertTaskToolStripMenuItem12,
            this.closeTabMenuItem,
            this.helpToolStripMenuItem});
            this.RalroZaMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.RalroZaMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.RalroZaMenuStrip.Name = "RalroZaMenuStrip";
            this.RalroZaMenuStrip.ShowItemToolTips = true;
            this.RalroZaMenuStrip.Size = new System.Drawing.Size(834, 27);
            this.RalroZaMenuStrip.TabIndex = 0;
            this.RalroZaMenuStrip.Text = "menuStrip1";
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.backToolStripMenuItem.Image = global::RalroZa.Properties.Resources.icons8_Circled_Left_16_Purple;
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.backToolStripMenuItem.Size = new System.Drawing.Size(28, 23);
            this.backToolStripMenuItem.ToolTipText = "Click to go back in browsing history";
            this.backToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.backToolStripMenuItem_Click);
            this.backToolStripMenuItem.Click += (s, e) => { if (ModifierKeys == System.Windows.Forms.Keys.Alt) this.backToolStripMenuItem_Click(s, null); }; // the Alt+Left key; a mouse click already went back on MouseDown
            // 
            // forwardToolStripMenuItem
            // 
            this.forwardToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.forwardToolStripMenuItem.Image = global::RalroZa.Properties.Resources.icons8_Circled_Right_16_Purle;
            this.forwardToolStripMenuItem.Name = "forwardToolStripMenuItem";
            this.forwardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.forwardToolStripMenuItem.Size = new System.Drawing.Size(28, 23);
            this.forwardToolStripMenuItem.ToolTipText = "Click to go forward in browsing history";
            this.forwardToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.forwardToolStripMenuItem_Click);
            this.forwardToolStripMenuItem.Click += (s, e) => { if (ModifierKeys == System.Windows.Forms.Keys.Alt) this.forwardToolStripMenuItem_Click(s, null); }; // the Alt+Right key; a mouse click already went forward on MouseDown
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.reloadToolStripMenuItem,
            this.quickSaveToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator6,
            this.cooperativeToolStripMenuItem,
            this.historyToolStripMenuItem1,
            this.recentFilesToolStripMenuItem,
            this.infoToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 23);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.ToolTipText = "Start a new untitled document.";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.ToolTipText = "Open a file...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // reloadToolStripMenuItem
            // 
            this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
            this.reloadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.reloadToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.reloadToolStripMenuItem.Text = "Reload";
            this.reloadToolStripMenuItem.ToolTipText = "Click to reload. Hold down the SHIFT button to skip markup.";
            this.reloadToolStripMenuItem.Click += new System.EventHandler(this.reloadToolStripMenuItem_Click);
            // 
            // quickSaveToolStripMenuItem
            // 
            this.quickSaveToolStripMenuItem.Name = "quickSaveToolStripMenuItem";
            this.quickSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.quickSaveToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.quickSaveToolStripMenuItem.Text = "Save";
            this.quickSaveToolStripMenuItem.ToolTipText = "Quick save the file content.";
            this.quickSaveToolStripMenuItem.Click += new System.EventHandler(this.quickSaveToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.saveToolStripMenuItem.Text = "Save as...";
            this.saveToolStripMenuItem.ToolTipText = "Open the save file dialog...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(213, 6);
            // 
            // cooperativeToolStripMenuItem
            // 
            this.cooperativeToolStripMenuItem.Name = "cooperativeToolStripMenuItem";
            this.cooperativeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.cooperativeToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.cooperativeToolStripMenuItem.Text = "Always in sync...";
            this.cooperativeToolStripMenuItem.ToolTipText = "Enable always in sync for the current file.";
            this.cooperativeToolStripMenuItem.Click += new System.EventHandler(this.coopToolStripMenuItem_Click);
            // 
            // historyToolStripMenuItem1
            // 
            this.historyToolStripMenuItem1.Name = "historyToolStripMenuItem1";
            this.historyToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.historyToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
            this.historyToolStripMenuItem1.Text = "Changelog...";
            this.historyToolStripMenuItem1.ToolTipText = "Click to view the changelog file.\r\nThe changelog is a file which contains a histo" +
    "ry of all the changes you have made to a file.";
            this.historyToolStripMenuItem1.Click += new System.EventHandler(this.fileHistoryClick);
            // 
            // recentFilesToolStripMenuItem
            // 
            this.recentFilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nothingHereYetToolStripMenuItem});
            this.recentFilesToolStripMenuItem.Name = "recentFilesToolStripMenuItem";
            this.recentFilesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.recentFilesToolStripMenuItem.Text = "Recent files";
            // 
            // nothingHereYetToolStripMenuItem
            // 
            this.nothingHereYetToolStripMenuItem.Enabled = false;
            this.nothingHereYetToolStripMenuItem.Name = "nothingHereYetToolStripMenuItem";
            this.nothingHereYetToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.nothingHereYetToolStripMenuItem.Text = "Nothing here yet";
            this.nothingHereYetToolStripMenuItem.Click += new System.EventHandler(this.recentFilesToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.infoToolStripMenuItem.Text = "Properties...";
            this.infoToolStripMenuItem.ToolTipText = "Show file properties...";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.printToolStripMenuItem.Text = "&Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(213, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Exit JNote...";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator16,
            this.selectAllToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator20,
            this.copyPointtopointToolStripMenuItem,
            this.replaceToolStripMenuItem,
            this.toolStripSeparator17,
            this.deleteToolStripMenuItem,
            this.deleteLineToolStripMenuItem,
            this.toolStripSeparator18,
            this.sortToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 23);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Y";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(259, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(259, 6);
            // 
            // copyPointtopointToolStripMenuItem
            // 
            this.copyPointtopointToolStripMenuItem.Name = "copyPointtopointToolStripMenuItem";
            this.copyPointtopointToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.copyPointtopointToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.copyPointtopointToolStripMenuItem.Text = "Copy point-to-point...";
            this.copyPointtopointToolStripMenuItem.ToolTipText = resources.GetString("copyPointtopointToolStripMenuItem.ToolTipText");
            this.copyPointtopointToolStripMenuItem.Click += new System.EventHandler(this.copyPointtopointToolStripMenuItem_Click);
            // 
            // replaceToolStripMenuItem
            // 
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            this.replaceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.replaceToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.replaceToolStripMenuItem.Text = "Replace...";
            this.replaceToolStripMenuItem.Click += new System.EventHandler(this.replaceToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(259, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.deleteToolStripMenuItem.Text = "Delete word";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteLineToolStripMenuItem
            // 
            this.deleteLineToolStripMenuItem.Name = "deleteLineToolStripMenuItem";
            this.deleteLineToolStripMenuItem.ShortcutKeyDisplayString = "Shift+Del";
            this.deleteLineToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.deleteLineToolStripMenuItem.Text = "Delete line";
            this.deleteLineToolStripMenuItem.Click += new System.EventHandler(this.deleteLineToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(259, 6);
            this.toolStripSeparator18.Visible = false;
            // 
            // sortToolStripMenuItem
            // 
            this.sortToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortLinesRandomlyToolStripMenuItem,
            this.sortLinesAscendingToolStripMenuItem,
            this.sortLinesDescendingToolStripMenuItem});
            this.sortToolStripMenuItem.Name = "sortToolStripMenuItem";
            this.sortToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.sortToolStripMenuItem.Text = "Sort";
            // 
            // sortLinesRandomlyToolStripMenuItem
            // 
            this.sortLinesRandomlyToolStripMenuItem.Name = "sortLinesRandomlyToolStripMenuItem";
            this.sortLinesRandomlyToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.sortLinesRandomlyToolStripMenuItem.Text = "Sort lines randomly";
            this.sortLinesRandomlyToolStripMenuItem.Click += new System.EventHandler(this.sortLinesRandomlyToolStripMenuItem_Click);
            // 
            // sortLinesAscendingToolStripMenuItem
            // 
            this.sortLinesAscendingToolStripMenuItem.Name = "sortLinesAscendingToolStripMenuItem";
            this.sortLinesAscendingToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.sortLinesAscendingToolStripMenuItem.Text = "Sort lines ascending";
            this.sortLinesAscendingToolStripMenuItem.Click += new System.EventHandler(this.sortLinesAscendingToolStripMenuItem_Click);
            // 
            // sortLinesDescendingToolStripMenuItem
            // 
            this.sortLinesDescendingToolStripMenuItem.Name = "sortLinesDescendingToolStripMenuItem";
            this.sortLinesDescendingToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.sortLinesDescendingToolStripMenuItem.Text = "Sort lines descending";
            this.sortLinesDescendingToolStripMenuItem.Click += new System.EventHandler(this.sortLinesDescendingToolStripMenuItem_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableOfContentsToolStripMenuItem,
            this.tableToolStripMenuItem,
            this.drawingToolStrip,
            this.imageToolStripMenuItem,
            this.fileReferenceToolStripMenuItem,
            this.horizontalRuleToolStripMenuItem,
            this.toolStripSeparator12,
            this.taskToolStripMenuItem1,
            this.todoToolStripMenuItem,
            this.toolStripSeparator4,
            this.passwordToolStripMenuItem,
            this.serialnumberToolStripMenuItem,
            this.gUIDToolStripMenuItem,
            this.toolStripSeparator8,
            this.documentFollowupToolStripMenuItem,
            this.timestampToolStripMenuItem,
            this.toolStripSeparator13,
            this.symbolsToolStripMenuItem,
            this.templateToolStripMenuItem});
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(49, 23);
            this.insertToolStripMenuItem.Text = "&Insert";
            // 
            // tableOfContentsToolStripMenuItem
            // 
            this.tableOfContentsToolStripMenuItem.Name = "tableOfContentsToolStripMenuItem";
            this.tableOfContentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.tableOfContentsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.tableOfContentsToolStripMenuItem.Text = "Table of contents";
            this.tableOfContentsToolStripMenuItem.ToolTipText = "Insert a table of content into the document.";
            this.tableOfContentsToolStripMenuItem.Click += new System.EventHandler(this.tableOfContentsToolStripMenuItem_Click);
            // 
            // tableToolStripMenuItem
            // 
            this.tableToolStripMenuItem.Name = "tableToolStripMenuItem";
            this.tableToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.tableToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.tableToolStripMenuItem.Text = "Table...";
            this.tableToolStripMenuItem.ToolTipText = "Insert an ASCII table";
            this.tableToolStripMenuItem.Click += new System.EventHandler(this.tableToolStripMenuItem_Click);
            // 
            // drawingToolStrip
            // 
            this.drawingToolStrip.Name = "drawingToolStrip";
            this.drawingToolStrip.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.drawingToolStrip.Size = new System.Drawing.Size(218, 22);
            this.drawingToolStrip.Text = "Drawing...";
            this.drawingToolStrip.ToolTipText = "Draw in ASCII...";
            this.drawingToolStrip.Click += new System.EventHandler(this.drawingToolStrip_Click);
            // 
            // imageToolStripMenuItem
            // 
            this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            this.imageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.imageToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.imageToolStripMenuItem.Text = "Image...";
            this.imageToolStripMenuItem.ToolTipText = "Insert an image, converted to ASCII on the fly.";
            this.imageToolStripMenuItem.Click += new System.EventHandler(this.imageToolStripMenuItem_Click);
            // 
            // fileReferenceToolStripMenuItem
            // 
            this.fileReferenceToolStripMenuItem.Name = "fileReferenceToolStripMenuItem";
            this.fileReferenceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.fileReferenceToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.fileReferenceToolStripMenuItem.Text = "Reference...";
            this.fileReferenceToolStripMenuItem.ToolTipText = "Insert a URL reference to a file, folder or program on you computer or a network" +
    " ressource.";
            this.fileReferenceToolStripMenuItem.Click += new System.EventHandler(this.fileReferenceToolStripMenuItem_Click);
            // 
            // horizontalRuleToolStripMenuItem
            // 
            this.horizontalRuleToolStripMenuItem.Name = "horizontalRuleToolStripMenuItem";
            this.horizontalRuleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.horizontalRuleToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.horizontalRuleToolStripMenuItem.Text = "Horizontal rule";
            this.horizontalRuleToolStripMenuItem.ToolTipText = "Insert a horizontal rule into the document.";
            this.horizontalRuleToolStripMenuItem.Click += new System.EventHandler(this.horizontalRuleToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(215, 6);
            // 
            // taskToolStripMenuItem1
            // 
            this.taskToolStripMenuItem1.Name = "taskToolStripMenuItem1";
            this.taskToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            this.taskToolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
            this.taskToolStripMenuItem1.Text = "Task";
            this.taskToolStripMenuItem1.ToolTipText = "Insert a new task into the current document.";
            this.taskToolStripMenuItem1.Click += new System.EventHandler(this.newTaskToolStripMenuItem_Click);
            // 
            // todoToolStripMenuItem
            // 
            this.todoToolStripMenuItem.Name = "todoToolStripMenuItem";
            this.todoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt)));
            this.todoToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.todoToolStripMenuItem.Text = "Todo";
            this.todoToolStripMenuItem.ToolTipText = "Insert a todo into the current document.";
            this.todoToolStripMenuItem.Click += new System.EventHandler(this.newTodoToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(215, 6);
            // 
            // passwordToolStripMenuItem
            // 
            this.passwordToolStripMenuItem.Name = "passwordToolStripMenuItem";
            this.passwordToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.passwordToolStripMenuItem.Text = "Password";
            this.passwordToolStripMenuItem.ToolTipText = "Insert an autogenerated password.";
            this.passwordToolStripMenuItem.Click += new System.EventHandler(this.passwordToolStripMenuItem_Click);
            // 
            // serialnumberToolStripMenuItem
            // 
            this.serialnumberToolStripMenuItem.Name = "serialnumberToolStripMenuItem";
            this.serialnumberToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.serialnumberToolStripMenuItem.Text = "Serialnumber";
            this.serialnumberToolStripMenuItem.ToolTipText = "Insert a serialnumber, which is unique to this JNote installation. The serialnumb" +
    "er is incremented each time you insert a new one.";
            this.serialnumberToolStripMenuItem.Click += new System.EventHandler(this.serialnumberToolStripMenuItem_Click);
            // 
            // gUIDToolStripMenuItem
            // 
            this.gUIDToolStripMenuItem.Name = "gUIDToolStripMenuItem";
            this.gUIDToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.gUIDToolStripMenuItem.Text = "GUID";
            this.gUIDToolStripMenuItem.ToolTipText = "Insert a unique GUID.";
            this.gUIDToolStripMenuItem.Click += new System.EventHandler(this.gUIDToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(215, 6);
            // 
            // documentFollowupToolStripMenuItem
            // 
            this.documentFollowupToolStripMenuItem.Name = "documentFollowupToolStripMenuItem";
            this.documentFollowupToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.documentFollowupToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.documentFollowupToolStripMenuItem.Text = "Follow-up...";
            this.documentFollowupToolStripMenuItem.ToolTipText = "Insert a follow-up into the current document.\r\nA follow-up can be inserted anywh" +
    "ere in a document,\r\nIf the cursor is placed on a task, a structured task follow" +
    "-up is inserted instead.";
            this.documentFollowupToolStripMenuItem.Click += new System.EventHandler(this.reminderToolStripMenuItem_Click);
            // 
            // timestampToolStripMenuItem
            // 
            this.timestampToolStripMenuItem.Name = "timestampToolStripMenuItem";
            this.timestampToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.timestampToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.timestampToolStripMenuItem.Text = "Timestamp";
            this.timestampToolStripMenuItem.ToolTipText = "Insert timestamp and your initials into the document.";
            this.timestampToolStripMenuItem.Click += new System.EventHandler(this.timestampToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(215, 6);
            // 
            // symbolsToolStripMenuItem
            // 
            this.symbolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem16,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem1,
            this.toolStripMenuItem9,
            this.toolStripMenuItem5,
            this.toolStripMenuItem12,
            this.toolStripMenuItem8,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11});
            this.symbolsToolStripMenuItem.Name = "symbolsToolStripMenuItem";
            this.symbolsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.symbolsToolStripMenuItem.Text = "Symbols";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem2.Text = "☺";
            this.toolStripMenuItem2.ToolTipText = "Insert smiley";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem3.Text = "❤";
            this.toolStripMenuItem3.ToolTipText = "Insert heart";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem4.Text = "▓";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem16.Text = "░";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem6.Text = "▒";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem7.Text = "√";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem1.Text = "⌂";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem9.Text = "♫";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem5.Text = "▲";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click_1);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem12.Text = "▼";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click_1);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem8.Text = "►";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click_1);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem13.Text = "◄";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click_1);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem14.Text = "┌";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem15.Text = "┐";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem10.Text = "┘";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click_1);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(87, 22);
            this.toolStripMenuItem11.Text = "└";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click_1);
            // 
            // templateToolStripMenuItem
            // 
            this.templateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.builtinStripMenuItem,
            this.CVtoolStripMenuItem,
            this.favoriteLinksToolStripMenuItem,
            this.iPDeviceListToolStripMenuItem,
            this.loginInformationToolStripMenuItem,
            this.meetingToolStripMenuItem,
            this.notebookToolStripMenuItem,
            this.projectPlanToolStripMenuItem,
            this.simpleTodoListToolStripMenuItem,
            this.customTemplateHeaderStripMenuItem});
            this.templateToolStripMenuItem.Name = "templateToolStripMenuItem";
            this.templateToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.templateToolStripMenuItem.Text = "Template";
            // 
            // builtinStripMenuItem
            // 
            this.builtinStripMenuItem.Enabled = false;
            this.builtinStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.builtinStripMenuItem.Name = "builtinStripMenuItem";
            this.builtinStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.builtinStripMenuItem.Text = "Built-in templates:";
            // 
            // CVtoolStripMenuItem
            // 
            this.CVtoolStripMenuItem.Name = "CVtoolStripMenuItem";
            this.CVtoolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.CVtoolStripMenuItem.Text = "CV";
            this.CVtoolStripMenuItem.Click += new System.EventHandler(this.CVtoolStripMenuItem_Click);
            // 
            // favoriteLinksToolStripMenuItem
            // 
            this.favoriteLinksToolStripMenuItem.Name = "favoriteLinksToolStripMenuItem";
            this.favoriteLinksToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.favoriteLinksToolStripMenuItem.Text = "Favorite links";
            this.favoriteLinksToolStripMenuItem.Click += new System.EventHandler(this.favoriteLinksToolStripMenuItem_Click);
            // 
            // iPDeviceListToolStripMenuItem
            // 
            this.iPDeviceListToolStripMenuItem.Name = "iPDeviceListToolStripMenuItem";
            this.iPDeviceListToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.iPDeviceListToolStripMenuItem.Text = "IP device list";
            this.iPDeviceListToolStripMenuItem.Click += new System.EventHandler(this.iPDeviceListToolStripMenuItem_Click);
            // 
            // loginInformationToolStripMenuItem
            // 
            this.loginInformationToolStripMenuItem.Name = "loginInformationToolStripMenuItem";
            this.loginInformationToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.loginInformationToolStripMenuItem.Text = "Login information";
            this.loginInformationToolStripMenuItem.Click += new System.EventHandler(this.loginInformationToolStripMenuItem_Click);
            // 
            // meetingToolStripMenuItem
            // 
            this.meetingToolStripMenuItem.Name = "meetingToolStripMenuItem";
            this.meetingToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.meetingToolStripMenuItem.Text = "Meeting";
            this.meetingToolStripMenuItem.Click += new System.EventHandler(this.meetingToolStripMenuItem_Click);
            // 
            // notebookToolStripMenuItem
            // 
            this.notebookToolStripMenuItem.Name = "notebookToolStripMenuItem";
            this.notebookToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.notebookToolStripMenuItem.Text = "Notebook";
            this.notebookToolStripMenuItem.Click += new System.EventHandler(this.notebookToolStripMenuItem_Click);
            // 
            // projectPlanToolStripMenuItem
            // 
            this.projectPlanToolStripMenuItem.Name = "projectPlanToolStripMenuItem";
            this.projectPlanToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.projectPlanToolStripMenuItem.Text = "Project plan";
            this.projectPlanToolStripMenuItem.Click += new System.EventHandler(this.projectPlanToolStripMenuItem_Click);
            // 
            // simpleTodoListToolStripMenuItem
            // 
            this.simpleTodoListToolStripMenuItem.Name = "simpleTodoListToolStripMenuItem";
            this.simpleTodoListToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.simpleTodoListToolStripMenuItem.Text = "Simple todo list";
            this.simpleTodoListToolStripMenuItem.Click += new System.EventHandler(this.simpleTodoListToolStripMenuItem_Click);
            // 
            // customTemplateHeaderStripMenuItem
            // 
            this.customTemplateHeaderStripMenuItem.Enabled = false;
            this.customTemplateHeaderStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customTemplateHeaderStripMenuItem.Name = "customTemplateHeaderStripMenuItem";
            this.customTemplateHeaderStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.customTemplateHeaderStripMenuItem.Text = "Custom templates:";
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleToolStripMenuItem1,
            this.largeHeadingToolStripMenuItem,
            this.smallHeadingToolStripMenuItem,
            this.toolStripSeparator7,
            this.uppercaseToolStripMenuItem,
            this.lowercaseToolStripMenuItem,
            this.importantToolStripMenuItem,
            this.veryImportantToolStripMenuItem,
            this.toolStripSeparator1,
            this.bulletsToolStripMenuItem,
            this.numberingToolStripMenuItem});
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Size = new System.Drawing.Size(57, 23);
            this.formatToolStripMenuItem.Text = "F&ormat";
            // 
            // titleToolStripMenuItem1
            // 
            this.titleToolStripMenuItem1.Name = "titleToolStripMenuItem1";
            this.titleToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.titleToolStripMenuItem1.Size = new System.Drawing.Size(224, 22);
            this.titleToolStripMenuItem1.Text = "Title";
            this.titleToolStripMenuItem1.ToolTipText = "Make the selected text the title of the document.\r\n\r\nExample:   \r\n    My title" +
    "\r\nBecomes:\r\n    +--------+\r\n    | My title  |\r\n    +--------+";
            this.titleToolStripMenuItem1.Click += new System.EventHandler(this.titleClick);
            // 
            // largeHeadingToolStripMenuItem
            // 
            this.largeHeadingToolStripMenuItem.Name = "largeHeadingToolStripMenuItem";
            this.largeHeadingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.largeHeadingToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.largeHeadingToolStripMenuItem.Text = "Large heading";
            this.largeHeadingToolStripMenuItem.ToolTipText = "Make the selected text a large headline.\r\n\r\nExample:\r\n    My tasks for today" +
    "\r\nBecomes:\r\n    My tasks for today\r\n    ============";
            this.largeHeadingToolStripMenuItem.Click += new System.EventHandler(this.largeHeadingClick);
            // 
            // smallHeadingToolStripMenuItem
            // 
            this.smallHeadingToolStripMenuItem.Name = "smallHeadingToolStripMenuItem";
            this.smallHeadingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.smallHeadingToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.smallHeadingToolStripMenuItem.Text = "Small heading";
            this.smallHeadingToolStripMenuItem.ToolTipText = "Make the selected text a small headline.\r\n\r\nExample:\r\n    My tasks for today" +
    "\r\nBecomes:\r\n    My tasks for today\r\n    -------------------";
            this.smallHeadingToolStripMenuItem.Click += new System.EventHandler(this.smallHeadingClick);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(221, 6);
            // 
            // uppercaseToolStripMenuItem
            // 
            this.uppercaseToolStripMenuItem.Name = "uppercaseToolStripMenuItem";
            this.uppercaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.uppercaseToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.uppercaseToolStripMenuItem.Text = "Uppercase";
            this.uppercaseToolStripMenuItem.ToolTipText = "Makes the selected text uppercase.\r\n\r\nExample:\r\n    This is very important" +
    "\r\nBecomes:\r\n    THIS IS VERY IMPORTANT";
            this.uppercaseToolStripMenuItem.Click += new System.EventHandler(this.uppercaseToolStripMenuItem_Click);
            // 
            // lowercaseToolStripMenuItem
            // 
            this.lowercaseToolStripMenuItem.Name = "lowercaseToolStripMenuItem";
            this.lowercaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.lowercaseToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.lowercaseToolStripMenuItem.Text = "Lowercase";
            this.lowercaseToolStripMenuItem.ToolTipText = "Makes the selected text lowercase.\r\n\r\nExample:\r\n    JNOTE HAS SUPERPOWERS" +
    "\r\nBecomes:\r\n    jnote has superpowers";
            this.lowercaseToolStripMenuItem.Click += new System.EventHandler(this.lowercaseToolStripMenuItem_Click);
            // 
            // importantToolStripMenuItem
            // 
            this.importantToolStripMenuItem.Name = "importantToolStripMenuItem";
            this.importantToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.importantToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.importantToolStripMenuItem.Text = "Important";
            this.importantToolStripMenuItem.ToolTipText = "Make the selected text important by adding exclamation marks at the beginning an" +
    "d end of the selected text.\r\n\r\nExample:\r\n    This is important\r\nBecomes\r\n    " +
    "!!! This is important !!!!";
            this.importantToolStripMenuItem.Click += new System.EventHandler(this.importantToolStripMenuItem_Click);
            // 
            // veryImportantToolStripMenuItem
            // 
            this.veryImportantToolStripMenuItem.Name = "veryImportantToolStripMenuItem";
            this.veryImportantToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.veryImportantToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.veryImportantToolStripMenuItem.Text = "Very important";
            this.veryImportantToolStripMenuItem.ToolTipText = "Make the selected text very important.\r\n\r\nExample:\r\n    This is importan" +
    "t\r\nBecomes\r\n   !!! THIS IS IMPORTANT !!!!";
            this.veryImportantToolStripMenuItem.Click += new System.EventHandler(this.veryImportantToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // bulletsToolStripMenuItem
            // 
            this.bulletsToolStripMenuItem.Name = "bulletsToolStripMenuItem";
            this.bulletsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.bulletsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.bulletsToolStripMenuItem.Text = "Bullets";
            this.bulletsToolStripMenuItem.ToolTipText = "Apply bullets to the selected lines.\r\n\r\nExample:\r\n    Milk\r\n    Cheese\r\nBecomes" +
    "\r\n    ● Milk\r\n    ● Cheese";
            this.bulletsToolStripMenuItem.Click += new System.EventHandler(this.bulletsToolStripMenuItem_Click);
            // 
            // numberingToolStripMenuItem
            // 
            this.numberingToolStripMenuItem.Name = "numberingToolStripMenuItem";
            this.numberingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.numberingToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.numberingToolStripMenuItem.Text = "Numbering";
            this.numberingToolStripMenuItem.ToolTipText = "Apply numbering to the selected lines.\r\n\r\nExample:\r\n    Milk\r\n    Cheese" +
    "\r\nBecomes\r\n    1. Milk\r\n    2. Cheese\r\n";
            this.numberingToolStripMenuItem.Click += new System.EventHandler(this.numberingToolStripMenuItem_Click);
            // 
            // tableStripMenuItem12
            // 
            this.tableStripMenuItem12.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tableStripMenuItem12.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem,
            this.addColumnToolStripMenuItem});
            this.tableStripMenuItem12.ForeColor = System.Drawing.Color.White;
            this.tableStripMenuItem12.Name = "tableStripMenuItem12";
            this.tableStripMenuItem12.Size = new System.Drawing.Size(47, 23);
            this.tableStripMenuItem12.Text = "Table";
            this.tableStripMenuItem12.DropDownClosed += new System.EventHandler(this.tableToolStripMenuItem_DropDownClosed);
            this.tableStripMenuItem12.DropDownOpened += new System.EventHandler(this.tableToolStripMenuItem_DropDownOpened);
            // 
            // addRowToolStripMenuItem
            // 
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.addRowToolStripMenuItem.Text = "Add row";
            this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // addColumnToolStripMenuItem
            // 
            this.addColumnToolStripMenuItem.Name = "addColumnToolStripMenuItem";
            this.addColumnToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.addColumnToolStripMenuItem.Text = "Add column";
            this.addColumnToolStripMenuItem.Click += new System.EventHandler(this.addColumnToolStripMenuItem_Click);
            // 
            // taskToolStripMenuItem
            // 
            this.taskToolStripMenuItem.BackColor = System.Drawing.Color.DarkMagenta;
            this.taskToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.taskCreateToolStripMenuItem,
            this.newTaskToolStripMenuItem,
            this.newTodoToolStripMenuItem,
            this.spawnLineToTaskToolStripMenuItem,
            this.toolStripSeparator11,
            this.taskStatusToolStripMenuItem,
            this.beginTaskToolStripMenuItem,
            this.awaitTaskToolStripMenuItem,
            this.endTaskToolStripMenuItem,
            this.taskOnHoldToolStripMenuItem,
            this.cancelTaskToolStripMenuItem,
            this.toolStripSeparator10,
            this.taskExtendToolStripMenuItem,
            this.addResponsiblesToolStripMenuItem,
            this.addStartDateToolStripMenuItem,
            this.addEndDateToolStripMenuItem,
            this.addCommentToTasksToolStripMenuItem,
            this.addTaskFollowupToolStripMenuItem,
            this.insertProgressbarToolStripMenuItem,
            this.incrementProgressToolStripMenuItem,
            this.toolStripSeparator3,
            this.taskEditToolStripMenuItem,
            this.yankTaskToolStripMenuItem,
            this.eraseTasksToolStripMenuItem,
            this.toolStripSeparator2,
            this.taskMoveToolStripMenuItem,
            this.taskIsForTodayToolStripMenuItem,
            this.taskBacklogToolStripMenuItem,
            this.taskArchiveToolStripMenuItem,
            this.toolStripSeparator14,
            this.taskDetailsToolStripMenuItem});
            this.taskToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.taskToolStripMenuItem.Name = "taskToolStripMenuItem";
            this.taskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.taskToolStripMenuItem.Size = new System.Drawing.Size(47, 23);
            this.taskToolStripMenuItem.Text = "&Tasks";
            this.taskToolStripMenuItem.DropDownClosed += new System.EventHandler(this.taskToolStripMenuItem_DropDownClosed);
            this.taskToolStripMenuItem.DropDownOpened += new System.EventHandler(this.taskToolStripMenuItem_DropDownOpened);
            // 
            // taskCreateToolStripMenuItem
            // 
            this.taskCreateToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taskCreateToolStripMenuItem.Name = "taskCreateToolStripMenuItem";
            this.taskCreateToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskCreateToolStripMenuItem.Text = "Create:";
            this.taskCreateToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // newTaskToolStripMenuItem
            // 
            this.newTaskToolStripMenuItem.Name = "newTaskToolStripMenuItem";
            this.newTaskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            this.newTaskToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.newTaskToolStripMenuItem.Text = "New task";
            this.newTaskToolStripMenuItem.ToolTipText = "Create a new task on the current line";
            this.newTaskToolStripMenuItem.Click += new System.EventHandler(this.newTaskToolStripMenuItem_Click);
            // 
            // newTodoToolStripMenuItem
            // 
            this.newTodoToolStripMenuItem.Name = "newTodoToolStripMenuItem";
            this.newTodoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt)));
            this.newTodoToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.newTodoToolStripMenuItem.Text = "New todo";
            this.newTodoToolStripMenuItem.ToolTipText = "Inserts a simple todo item. ";
            this.newTodoToolStripMenuItem.Click += new System.EventHandler(this.newTodoToolStripMenuItem_Click);
            // 
            // spawnLineToTaskToolStripMenuItem
            // 
            this.spawnLineToTaskToolStripMenuItem.Name = "spawnLineToTaskToolStripMenuItem";
            this.spawnLineToTaskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.spawnLineToTaskToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.spawnLineToTaskToolStripMenuItem.Text = "Spawn task";
            this.spawnLineToTaskToolStripMenuItem.ToolTipText = "Create a new task under the Tasklist headline, sourcing from the current line.\r\nA" +
    " comment is a applied to the current line, indicating that a task was created f" +
    "rom the content.\r\n";
            this.spawnLineToTaskToolStripMenuItem.Click += new System.EventHandler(this.spawnLineToTaskToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(251, 6);
            // 
            // taskStatusToolStripMenuItem
            // 
            this.taskStatusToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taskStatusToolStripMenuItem.Name = "taskStatusToolStripMenuItem";
            this.taskStatusToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskStatusToolStripMenuItem.Text = "Status:";
            // 
            // beginTaskToolStripMenuItem
            // 
            this.beginTaskToolStripMenuItem.Name = "beginTaskToolStripMenuItem";
            this.beginTaskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.beginTaskToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.beginTaskToolStripMenuItem.Text = "Start task";
            this.beginTaskToolStripMenuItem.Click += new System.EventHandler(this.beginTaskToolStripMenuItem_Click);
            // 
            // awaitTaskToolStripMenuItem
            // 
            this.awaitTaskToolStripMenuItem.Name = "awaitTaskToolStripMenuItem";
            this.awaitTaskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.awaitTaskToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.awaitTaskToolStripMenuItem.Text = "Await task";
            this.awaitTaskToolStripMenuItem.Click += new System.EventHandler(this.awaitTaskToolStripMenuItem_Click);
            // 
            // endTaskToolStripMenuItem
            // 
            this.endTaskToolStripMenuItem.Name = "endTaskToolStripMenuItem";
            this.endTaskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.endTaskToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.endTaskToolStripMenuItem.Text = "Complete task";
            this.endTaskToolStripMenuItem.Click += new System.EventHandler(this.endTaskToolStripMenuItem_Click);
            // 
            // taskOnHoldToolStripMenuItem
            // 
            this.taskOnHoldToolStripMenuItem.Name = "taskOnHoldToolStripMenuItem";
            this.taskOnHoldToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.taskOnHoldToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskOnHoldToolStripMenuItem.Text = "Put task on hold";
            this.taskOnHoldToolStripMenuItem.Click += new System.EventHandler(this.taskOnHoldToolStripMenuItem_Click);
            // 
            // cancelTaskToolStripMenuItem
            // 
            this.cancelTaskToolStripMenuItem.Name = "cancelTaskToolStripMenuItem";
            this.cancelTaskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Alt)));
            this.cancelTaskToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.cancelTaskToolStripMenuItem.Text = "Cancel task";
            this.cancelTaskToolStripMenuItem.Click += new System.EventHandler(this.cancelTaskToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(251, 6);
            // 
            // taskExtendToolStripMenuItem
            // 
            this.taskExtendToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taskExtendToolStripMenuItem.Name = "taskExtendToolStripMenuItem";
            this.taskExtendToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskExtendToolStripMenuItem.Text = "Extend:";
            // 
            // addResponsiblesToolStripMenuItem
            // 
            this.addResponsiblesToolStripMenuItem.Name = "addResponsiblesToolStripMenuItem";
            this.addResponsiblesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.addResponsiblesToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.addResponsiblesToolStripMenuItem.Text = "Add responsibles";
            this.addResponsiblesToolStripMenuItem.ToolTipText = "Add reponsibles to a task.";
            this.addResponsiblesToolStripMenuItem.Click += new System.EventHandler(this.addResponsiblesToolStripMenuItem_Click);
            // 
            // addStartDateToolStripMenuItem
            // 
            this.addStartDateToolStripMenuItem.Name = "addStartDateToolStripMenuItem";
            this.addStartDateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.addStartDateToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.addStartDateToolStripMenuItem.Text = "Add start date";
            this.addStartDateToolStripMenuItem.Visible = false;
            this.addStartDateToolStripMenuItem.Click += new System.EventHandler(this.addStartDateToolStripMenuItem_Click);
            // 
            // addEndDateToolStripMenuItem
            // 
            this.addEndDateToolStripMenuItem.Name = "addEndDateToolStripMenuItem";
            this.addEndDateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.addEndDateToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.addEndDateToolStripMenuItem.Text = "Add end date";
            this.addEndDateToolStripMenuItem.Visible = false;
            this.addEndDateToolStripMenuItem.Click += new System.EventHandler(this.addEndDateToolStripMenuItem_Click);
            // 
            // addCommentToTasksToolStripMenuItem
            // 
            this.addCommentToTasksToolStripMenuItem.Name = "addCommentToTasksToolStripMenuItem";
            this.addCommentToTasksToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.addCommentToTasksToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.addCommentToTasksToolStripMenuItem.Text = "Add comment";
            this.addCommentToTasksToolStripMenuItem.Click += new System.EventHandler(this.addCommentToTasksToolStripMenuItem_Click);
            // 
            // addTaskFollowupToolStripMenuItem
            // 
            this.addTaskFollowupToolStripMenuItem.Name = "addTaskFollowupToolStripMenuItem";
            this.addTaskFollowupToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+E";
            this.addTaskFollowupToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.addTaskFollowupToolStripMenuItem.Text = "Add follow-up";
            this.addTaskFollowupToolStripMenuItem.Click += new System.EventHandler(this.addTaskFollowupToolStripMenuItem_Click);
            // 
            // insertProgressbarToolStripMenuItem
            // 
            this.insertProgressbarToolStripMenuItem.Name = "insertProgressbarToolStripMenuItem";
            this.insertProgressbarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.insertProgressbarToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.insertProgressbarToolStripMenuItem.Text = "Add progressbar";
            this.insertProgressbarToolStripMenuItem.ToolTipText = "Insert a progressbar.\r\nIIf a progressbar already exists and the curser it placed" +
    " on the containing line,\r\nJNote will increment the progress, instead of inserte" +
    "d a new progressbar.";
            this.insertProgressbarToolStripMenuItem.Click += new System.EventHandler(this.insertProgressbarToolStripMenuItem_Click);
            // 
            // incrementProgressToolStripMenuItem
            // 
            this.incrementProgressToolStripMenuItem.Name = "incrementProgressToolStripMenuItem";
            this.incrementProgressToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.incrementProgressToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.incrementProgressToolStripMenuItem.Text = "Increment progress";
            this.incrementProgressToolStripMenuItem.ToolTipText = "Increment progress on a progressbar. If no progressbar exists, it will be added " +
    "to the document";
            this.incrementProgressToolStripMenuItem.Click += new System.EventHandler(this.incrementProgressToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(251, 6);
            // 
            // taskEditToolStripMenuItem
            // 
            this.taskEditToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taskEditToolStripMenuItem.Name = "taskEditToolStripMenuItem";
            this.taskEditToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskEditToolStripMenuItem.Text = "Edit:";
            // 
            // yankTaskToolStripMenuItem
            // 
            this.yankTaskToolStripMenuItem.Name = "yankTaskToolStripMenuItem";
            this.yankTaskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.yankTaskToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.yankTaskToolStripMenuItem.Text = "Yank task";
            this.yankTaskToolStripMenuItem.ToolTipText = "Yanks the current tasks into the clipboard. Then it can be inserted with CTRL + V";
            this.yankTaskToolStripMenuItem.Click += new System.EventHandler(this.yankTaskToolStripMenuItem_Click);
            // 
            // eraseTasksToolStripMenuItem
            // 
            this.eraseTasksToolStripMenuItem.Name = "eraseTasksToolStripMenuItem";
            this.eraseTasksToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.eraseTasksToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.eraseTasksToolStripMenuItem.Text = "Erase task";
            this.eraseTasksToolStripMenuItem.Click += new System.EventHandler(this.eraseTasksToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(251, 6);
            // 
            // taskMoveToolStripMenuItem
            // 
            this.taskMoveToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taskMoveToolStripMenuItem.Name = "taskMoveToolStripMenuItem";
            this.taskMoveToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskMoveToolStripMenuItem.Text = "Move:";
            // 
            // taskIsForTodayToolStripMenuItem
            // 
            this.taskIsForTodayToolStripMenuItem.Name = "taskIsForTodayToolStripMenuItem";
            this.taskIsForTodayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.taskIsForTodayToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskIsForTodayToolStripMenuItem.Text = "Move task -> Today";
            this.taskIsForTodayToolStripMenuItem.Click += new System.EventHandler(this.taskIsForTodayToolStripMenuItem_Click);
            // 
            // taskBacklogToolStripMenuItem
            // 
            this.taskBacklogToolStripMenuItem.Name = "taskBacklogToolStripMenuItem";
            this.taskBacklogToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.taskBacklogToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskBacklogToolStripMenuItem.Text = "Move task -> Tasklist";
            this.taskBacklogToolStripMenuItem.Click += new System.EventHandler(this.taskBacklogToolStripMenuItem_Click);
            // 
            // taskArchiveToolStripMenuItem
            // 
            this.taskArchiveToolStripMenuItem.Name = "taskArchiveToolStripMenuItem";
            this.taskArchiveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.taskArchiveToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskArchiveToolStripMenuItem.Text = "Move task -> Archive";
            this.taskArchiveToolStripMenuItem.Click += new System.EventHandler(this.taskArchiveToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(251, 6);
            this.toolStripSeparator14.Visible = false;
            // 
            // taskDetailsToolStripMenuItem
            // 
            this.taskDetailsToolStripMenuItem.Name = "taskDetailsToolStripMenuItem";
            this.taskDetailsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
            this.taskDetailsToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.taskDetailsToolStripMenuItem.Text = "Task details";
            this.taskDetailsToolStripMenuItem.ToolTipText = "View the currently selected task in a graphical window";
            this.taskDetailsToolStripMenuItem.Visible = false;
            this.taskDetailsToolStripMenuItem.Click += new System.EventHandler(this.taskDetailsToolStripMenuItem_Click);
            // 
            // goToolStripMenuItem
            // 
            this.goToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goToLineToolStripMenuItem1,
            this.searchToolStripMenuItem2,
            this.searchWithBingToolStripMenuItem,
            this.executeSelectionInPowerShellToolStripMenuItem});
            this.goToolStripMenuItem.Name = "goToolStripMenuItem";
            this.goToolStripMenuItem.Size = new System.Drawing.Size(34, 23);
            this.goToolStripMenuItem.Text = "&Go";
            // 
            // goToLineToolStripMenuItem1
            // 
            this.goToLineToolStripMenuItem1.Name = "goToLineToolStripMenuItem1";
            this.goToLineToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.goToLineToolStripMenuItem1.Size = new System.Drawing.Size(299, 22);
            this.goToLineToolStripMenuItem1.Text = "Go to line...";
            this.goToLineToolStripMenuItem1.Click += new System.EventHandler(this.goToLineToolStripMenuItem1_Click);
            // 
            // searchToolStripMenuItem2
            // 
            this.searchToolStripMenuItem2.Name = "searchToolStripMenuItem2";
            this.searchToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.searchToolStripMenuItem2.Size = new System.Drawing.Size(299, 22);
            this.searchToolStripMenuItem2.Text = "Search...";
            this.searchToolStripMenuItem2.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // searchWithBingToolStripMenuItem
            // 
            this.searchWithBingToolStripMenuItem.Name = "searchWithBingToolStripMenuItem";
            this.searchWithBingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.searchWithBingToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.searchWithBingToolStripMenuItem.Text = "Search with {SearchProvider}";
            this.searchWithBingToolStripMenuItem.Click += new System.EventHandler(this.searchWithBingToolStripMenuItem_Click);
            // 
            // executeSelectionInPowerShellToolStripMenuItem
            // 
            this.executeSelectionInPowerShellToolStripMenuItem.Name = "executeSelectionInPowerShellToolStripMenuItem";
            this.executeSelectionInPowerShellToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.executeSelectionInPowerShellToolStripMenuItem.Text = "Run in PowerShell";
            this.executeSelectionInPowerShellToolStripMenuItem.Click += new System.EventHandler(this.executeSelectionInPowerShellToolStripMenuItem_Click);
            // 
            // tabsToolStripMenuItem
            // 
            this.tabsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newTabToolStripMenuItem,
            this.closeTabToolStripMenuItem,
            this.reopenClosedTabToolStripMenuItem,
            this.toolStripSeparator21,
            this.cleanUpOldTabsToolStripMenuItem,
            this.switchColorToolStripMenuItem});
            this.tabsToolStripMenuItem.Name = "tabsToolStripMenuItem";
            this.tabsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.tabsToolStripMenuItem.Size = new System.Drawing.Size(43, 23);
            this.tabsToolStripMenuItem.Text = "Ta&bs";
            // 
            // newTabToolStripMenuItem
            // 
            this.newTabToolStripMenuItem.Name = "newTabToolStripMenuItem";
            this.newTabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.newTabToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.newTabToolStripMenuItem.Text = "New tab";
            this.newTabToolStripMenuItem.Click += new System.EventHandler(this.newTabToolStripMenuItem_Click);
            // 
            // closeTabToolStripMenuItem
            // 
            this.closeTabToolStripMenuItem.Name = "closeTabToolStripMenuItem";
            this.closeTabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.closeTabToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.closeTabToolStripMenuItem.Text = "Close tab";
            this.closeTabToolStripMenuItem.Click += new System.EventHandler(this.closeTabToolStripMenuItem_Click);
            // 
            // reopenClosedTabToolStripMenuItem
            // 
            this.reopenClosedTabToolStripMenuItem.Name = "reopenClosedTabToolStripMenuItem";
            this.reopenClosedTabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.reopenClosedTabToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.reopenClosedTabToolStripMenuItem.Text = "Reopen closed tab";
            this.reopenClosedTabToolStripMenuItem.Click += new System.EventHandler(this.ReopenClosedTabToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(241, 6);
            // 
            // cleanUpOldTabsToolStripMenuItem
            // 
            this.cleanUpOldTabsToolStripMenuItem.Name = "cleanUpOldTabsToolStripMenuItem";
            this.cleanUpOldTabsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.cleanUpOldTabsToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.cleanUpOldTabsToolStripMenuItem.Text = "Clean up old tabs";
            this.cleanUpOldTabsToolStripMenuItem.Click += new System.EventHandler(this.CleanUpOldTabsToolStripMenuItem_Click);
            // 
            // switchColorToolStripMenuItem
            // 
            this.switchColorToolStripMenuItem.Name = "switchColorToolStripMenuItem";
            this.switchColorToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.switchColorToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.switchColorToolStripMenuItem.Text = "Switch tab color scheme";
            this.switchColorToolStripMenuItem.Click += new System.EventHandler(this.colorToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomToolStripMenuItem,
            this.wordWrapToolStripMenuItem,
            this.highlightToolStripMenuItem,
            this.inspectToolStripMenuItem,
            this.toolStripSeparator9,
            this.changesToolStripMenuItem,
            this.followupToolStripMenuItem,
            this.overviewToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(45, 23);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.zoomToolStripMenuItem.Text = "Zoom";
            this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomClick);
            // 
            // wordWrapToolStripMenuItem
            // 
            this.wordWrapToolStripMenuItem.Name = "wordWrapToolStripMenuItem";
            this.wordWrapToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.wordWrapToolStripMenuItem.Text = "Word wrap";
            this.wordWrapToolStripMenuItem.Click += new System.EventHandler(this.wrapToolStripMenuItem_Click);
            // 
            // highlightToolStripMenuItem
            // 
            this.highlightToolStripMenuItem.Name = "highlightToolStripMenuItem";
            this.highlightToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.highlightToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.highlightToolStripMenuItem.Text = "Highlight text";
            this.highlightToolStripMenuItem.ToolTipText = "Highlight currently selected text. If nothing is selected, the current line will" +
    " be highlighted";
            this.highlightToolStripMenuItem.Click += new System.EventHandler(this.highlightToolStripMenuItem_Click);
            // 
            // inspectToolStripMenuItem
            // 
            this.inspectToolStripMenuItem.Name = "inspectToolStripMenuItem";
            this.inspectToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.inspectToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.inspectToolStripMenuItem.Text = "Markup document";
            this.inspectToolStripMenuItem.ToolTipText = "Markup headlines and many other elements in the document";
            this.inspectToolStripMenuItem.Click += new System.EventHandler(this.markupToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(195, 6);
            // 
            // changesToolStripMenuItem
            // 
            this.changesToolStripMenuItem.Name = "changesToolStripMenuItem";
            this.changesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.changesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.changesToolStripMenuItem.Text = "Changes";
            this.changesToolStripMenuItem.Click += new System.EventHandler(this.changesToolStripMenuItem_Click);
            // 
            // followupToolStripMenuItem
            // 
            this.followupToolStripMenuItem.Name = "followupToolStripMenuItem";
            this.followupToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.followupToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.followupToolStripMenuItem.Text = "Show follow-ups";
            this.followupToolStripMenuItem.ToolTipText = "Show a nice overview of all your follow-ups in the current document";
            this.followupToolStripMenuItem.Click += new System.EventHandler(this.followupTimelineToolStripMenuItem_Click);
            // 
            // overviewToolStripMenuItem
            // 
            this.overviewToolStripMenuItem.Name = "overviewToolStripMenuItem";
            this.overviewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.overviewToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.overviewToolStripMenuItem.Text = "Task overview";
            this.overviewToolStripMenuItem.ToolTipText = "Shows a complete overview of all your tasks";
            this.overviewToolStripMenuItem.Click += new System.EventHandler(this.overviewToolStripMenuItem_Click);
            // 
            // newTabShortcutMenuItem
            // 
            this.newTabShortcutMenuItem.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.newTabShortcutMenuItem.Name = "newTabShortcutMenuItem";
            this.newTabShortcutMenuItem.Size = new System.Drawing.Size(33, 23);
            this.newTabShortcutMenuItem.Text = "2";
            this.newTabShortcutMenuItem.ToolTipText = "Click here to create a new tab.";
            this.newTabShortcutMenuItem.Click += new System.EventHandler(this.newTabToolStripMenuItem_Click);
            // 
            // markupToolStripMenuItem
            // 
            this.markupToolStripMenuItem.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.markupToolStripMenuItem.Name = "markupToolStripMenuItem";
            this.markupToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.markupToolStripMenuItem.Size = new System.Drawing.Size(33, 23);
            this.markupToolStripMenuItem.Text = "\x9d";
            this.markupToolStripMenuItem.ToolTipText = "Click here to markup the document headlines, tasks and other elements. The short" +
    "cut is F12.";
            this.markupToolStripMenuItem.Click += new System.EventHandler(this.markupToolStripMenuItem_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(33, 23);
            this.zoomOutToolStripMenuItem.Text = "L";
            this.zoomOutToolStripMenuItem.ToolTipText = "Zoom in or out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            this.zoomOutToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.zoomToolStripMenuItem_MouseDown);
            // 
            // encryptToolStripMenuItem
            // 
            this.encryptToolStripMenuItem.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.encryptToolStripMenuItem.Name = "encryptToolStripMenuItem";
            this.encryptToolStripMenuItem.Size = new System.Drawing.Size(33, 23);
            this.encryptToolStripMenuItem.Text = "Ï";
            this.encryptToolStripMenuItem.ToolTipText = "Click here to encrypt the document with a powerful AES encryption.";
            this.encryptToolStripMenuItem.Click += new System.EventHandler(this.encryptToolStripMenuItem_Click);
            // 
            // insertTaskToolStripMenuItem12
            // 
            this.insertTaskToolStripMenuItem12.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.insertTaskToolStripMenuItem12.Name = "insertTaskToolStripMenuItem12";
            this.insertTaskToolStripMenuItem12.Size = new System.Drawing.Size(34, 23);
            this.insertTaskToolStripMenuItem12.Text = "¤";
            this.insertTaskToolStripMenuItem12.ToolTipText = "Insert a new task into the current document.";
            this.insertTaskToolStripMenuItem12.Click += new System.EventHandler(this.insertTaskToolStripMenuItem12_Click);
            // 
            // closeTabMenuItem
            // 
            this.closeTabMenuItem.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.closeTabMenuItem.Name = "closeTabMenuItem";
            this.closeTabMenuItem.Size = new System.Drawing.Size(33, 23);
            this.closeTabMenuItem.Text = "r";
            this.closeTabMenuItem.ToolTipText = "Close the current tab";
            this.closeTabMenuItem.Click += new System.EventHandler(this.closeTabToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showShortcutsToolStripMenuItem,
            this.manualToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.toolStripSeparator15,
            this.changelogToolStripMenuItem,
            this.tipOfTheDayToolStripMenuItem,
            this.feedbackToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(30, 23);
            this.helpToolStripMenuItem.Text = "☼";
            // 
            // showShortcutsToolStripMenuItem
            // 
            this.showShortcutsToolStripMenuItem.Name = "showShortcutsToolStripMenuItem";
            this.showShortcutsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.showShortcutsToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.showShortcutsToolStripMenuItem.Text = "Show shortcuts";
            this.showShortcutsToolStripMenuItem.Click += new System.EventHandler(this.showShortcutsToolStripMenuItem_Click);
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Shift)));
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.manualToolStripMenuItem.Text = "Manual...";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Alt)));
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.settingsToolStripMenuItem.Text = "Settings...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click_2);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(175, 6);
            // 
            // changelogToolStripMenuItem
            // 
            this.changelogToolStripMenuItem.Name = "changelogToolStripMenuItem";
            this.changelogToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.changelogToolStripMenuItem.Text = "Changelog...";
            this.changelogToolStripMenuItem.Click += new System.EventHandler(this.changelogToolStripMenuItem_Click);
            // 
            // tipOfTheDayToolStripMenuItem
            // 
            this.tipOfTheDayToolStripMenuItem.Name = "tipOfTheDayToolStripMenuItem";
            this.tipOfTheDayToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.tipOfTheDayToolStripMenuItem.Text = "Tip of the Day...";
            this.tipOfTheDayToolStripMenuItem.Click += new System.EventHandler(this.tipOfTheDayToolStripMenuItem_Click);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.feedbackToolStripMenuItem.Text = "Feedback...";
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates...";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // browsingContextMenuStrip
            // 
            this.browsingContextMenuStrip.Name = "browsingContextMenuStrip";
            this.browsingContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // templateFileSystemWatcher
            // 
            this.templateFileSystemWatcher.EnableRaisingEvents = true;
            this.templateFileSystemWatcher.SynchronizingObject = this;
            this.templateFileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.templateFileSystemWatcher_Changed);
            this.templateFileSystemWatcher.Created += new System.IO.FileSystemEventHandler(this.templateFileSystemWatcher_Changed);
            this.templateFileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(this.templateFileSystemWatcher_Changed);
            this.templateFileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(this.templateFileSystemWatcher_Renamed);
            // 
            // followupBackgroundWorker
            // 
            this.followupBackgroundWorker.WorkerSupportsCancellation = true;
            this.followupBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.followupBackgroundWorker_DoWork);
            // 
            // updateChecker
            // 
            this.updateChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.updateChecker_DoWork);
            this.updateChecker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.updateChecker_RunWorkerCompleted);
            // 
            // tabControlImages
            // 
            this.tabControlImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabControlImages.ImageStream")));
            this.tabControlImages.TransparentColor = System.Drawing.Color.Transparent;
            this.tabControlImages.Images.SetKeyName(0, "jnote_main_icon.ico");
            this.tabControlImages.Images.SetKeyName(1, "jnote_changelog_icon.ico");
            this.tabControlImages.Images.SetKeyName(2, "icons8_Sync_32.png");
            this.tabControlImages.Images.SetKeyName(3, "icons8_Sync_green_32.png");
            this.tabControlImages.Images.SetKeyName(4, "icons8_Xbox_Menu_32.png");
            this.tabControlImages.Images.SetKeyName(5, "icons8_Settings_32.png");
            this.tabControlImages.Images.SetKeyName(6, "icons8_Xbox_Menu_32.png");
            this.tabControlImages.Images.SetKeyName(7, "icons8_Document_32.png");
            this.tabControlImages.Images.SetKeyName(8, "icons8_Note_32.png");
            // 
            // textWindowsContextMenuStrip
            // 
            this.textWindowsContextMenuStrip.Name = "textWindowsContextMenuStrip";
            this.textWindowsContextMenuStrip.ShowImageMargin = false;
            this.textWindowsContextMenuStrip.Size = new System.Drawing.Size(36, 4);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printDialog
            // 
            this.printDialog.AllowSelection = true;
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            // 
            // JNotePanel
            // 
            this.JNotePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.JNotePanel.Controls.Add(this.tabControl);
            this.JNotePanel.Location = new System.Drawing.Point(0, 27);
            this.JNotePanel.Margin = new System.Windows.Forms.Padding(0);
            this.JNotePanel.Name = "JNotePanel";
            this.JNotePanel.Size = new System.Drawing.Size(834, 361);
            this.JNotePanel.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.ImageList = this.tabControlImages;
            this.tabControl.ItemSize = new System.Drawing.Size(100, 25);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(0, 0);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(834, 361);
            this.tabControl.TabIndex = 2;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // richTextBoxObsolete
            // 
            this.richTextBoxObsolete.AcceptsTab = true;
            this.richTextBoxObsolete.BackColor = System.Drawing.Color.White;
            this.richTextBoxObsolete.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObsolete.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.richTextBoxObsolete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxObsolete.EnableAutoDragDrop = true;
            this.richTextBoxObsolete.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxObsolete.ForeColor = System.Drawing.Color.Black;
            this.richTextBoxObsolete.HideSelection = false;
            this.richTextBoxObsolete.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxObsolete.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxObsolete.Name = "richTextBoxObsolete";
            this.richTextBoxObsolete.ShowSelectionMargin = true;
            this.richTextBoxObsolete.Size = new System.Drawing.Size(826, 328);
            this.richTextBoxObsolete.TabIndex = 1;
            this.richTextBoxObsolete.Text = "";
            this.richTextBoxObsolete.WordWrap = false;
            this.richTextBoxObsolete.DragDrop += new System.Windows.Forms.DragEventHandler(this.dragdropnotimplemented);
            this.richTextBoxObsolete.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            this.richTextBoxObsolete.SelectionChanged += new System.EventHandler(this.richTextBox_SelectionChanged);
            this.richTextBoxObsolete.TextChanged += new System.EventHandler(this.richTextBox_TextChanged);
            this.richTextBoxObsolete.DoubleClick += new System.EventHandler(this.richTextBox_DoubleClick);
            this.richTextBoxObsolete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox_KeyDown);
            // 
            // genericContextMenuStrip
            // 
            this.genericContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem1});
            this.genericContextMenuStrip.Name = "genericContextMenuStrip";
            this.genericContextMenuStrip.Size = new System.Drawing.Size(103, 48);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.pasteToolStripMenuItem1.Text = "Paste";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // GenericBackground
            // 
            this.GenericBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenericBackground.Location = new System.Drawing.Point(0, 0);
            this.GenericBackground.Name = "GenericBackground";
            this.GenericBackground.Size = new System.Drawing.Size(150, 150);
            this.GenericBackground.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 411);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.JNotePanel);
            this.Controls.Add(this.RalroZaMenuStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.RalroZaMenuStrip;
            this.Name = "Form1";
            this.Text = "JNote";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.RalroZaMenuStrip.ResumeLayout(false);
            this.RalroZaMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateFileSystemWatcher)).EndInit();
            this.JNotePanel.ResumeLayout(false);
            this.genericContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
