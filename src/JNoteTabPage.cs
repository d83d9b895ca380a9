using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RalroZa
{
    /// <summary>
    /// The tab a document lives in: the textbox named "RichTextbox", the covers raised over it
    /// ("HaltBackground" and "JNoteBusyBackground"), and the state of the document in the tab.
    /// </summary>
    public class JNoteTabPage : TabPage
    {
        public FileFrame currentFile = new FileFrame();
        public ColorScheme colorScheme;

        // Browsing history of the tab
        public List<FileFrame> previousFileframes = new List<FileFrame>();
        public List<FileFrame> forwardFileframes = new List<FileFrame>();

        // Always in sync (cooperative mode)
        public bool coopmode = false;
        public FileSystemWatcher cooperativeFileSystemWatcher;
        public string[] linesBeforeCoop;
        /// <summary>
        /// Read once, when the tab is created. Changing the setting later does not reach tabs
        /// already open.
        /// </summary>
        public bool fileLoggingEnabled = Properties.Settings.Default.Changelogging;

        // The textbox events are hooked up, when the textbox is created
        public bool textChangedEventHandlerOn = true;

        // Flashing sync icon
        public Timer tabPageSyncTimer = new Timer() { Interval = 250 };
        public int tabPageSyncTickCount = 0;
        public string tabIconBeforeSync;

        public DateTime lastActiveTimestamp = DateTime.Now;

        public JNoteTabPage()
        {
            GenericBackgroundControl haltBackground = new GenericBackgroundControl();
            haltBackground.Name = "HaltBackground";

            GenericBackgroundControl busyBackground = new GenericBackgroundControl();
            busyBackground.Name = "JNoteBusyBackground";
            // The label fills the whole cover, so the message stays centred at any tab size.
            busyBackground.Controls.Add(new Label()
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Segoe UI", 12F, FontStyle.Bold),
                Text = "JNote is busy marking up the document..."
            });

            // The halt cover is added first, so it gets the lower index in Controls. When both
            // covers overlap, it is drawn in front of the busy cover.
            this.Controls.Add(haltBackground);
            this.Controls.Add(busyBackground);
        }
    }
}
