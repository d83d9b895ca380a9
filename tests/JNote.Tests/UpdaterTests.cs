/*
 * Tests the updater both through the JNote form and directly on Updater. They cover reading a
 * manifest, showing the changelog, and downloading and swapping files beside JNote with .bak
 * copies. They also cover finishing the update after a restart and the background status-bar
 * check. Tests that change update settings run inside WithSettings, which restores them even when
 * the test throws. Dialog-driven tests register a callback with JNote.OnNextDialog before the
 * action that opens the dialog. Waits go through Until, which pumps the message loop so timers and
 * marshalled calls can run on the test's thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalroZa.Properties;
using Xunit;

namespace RalroZa.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Folder of the assembly holding Updater, where the swapped files and their .bak copies
        /// are expected.
        /// </summary>
        static readonly string jnoteDir = Path.GetDirectoryName(typeof(Updater).Assembly.Location);
        /// <summary>
        /// Manifest five folders above the test assembly; the first test also reads the
        /// ReleaseNotes.txt next to it.
        /// </summary>
        static readonly string standIn = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(UpdaterTests).Assembly.Location), "../../../../../stubs/updates/manifest.xml"));
        /// <summary>
        /// Plain concatenation works because GetTempPath ends with a separator. The first two tests
        /// treat this as the updater's staging folder.
        /// </summary>
        static readonly string tempdir = Path.GetTempPath() + "jnote_update_files_temp";

        /// <summary>
        /// Polls for up to 10 seconds, calling DoEvents so pending messages, timer ticks and
        /// invokes run on this thread. The final check re-evaluates the condition, so a success at
        /// the last moment still passes.
        /// </summary>
        static void Until(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        static string Manifest(string releases)
        {
            // Each call leaves a new temp file behind; none is deleted.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<manifest>" + releases + "</manifest>");
            return path;
        }

        static void WithSettings(Action test)
        {
            // Captures the four update-related settings so the finally block can restore and save
            // them whether the test passes or throws.
            string location = Settings.Default.UpdaterManifestLocation;
            bool pending = Settings.Default.UpdatePending, performed = Settings.Default.UpdatePerformed, upgrade = Settings.Default.UpgradeRequired;
            try
            {
                test();
            }
            finally
            {
                Settings.Default.UpdaterManifestLocation = location;
                Settings.Default.UpdatePending = pending;
                Settings.Default.UpdatePerformed = performed;
                Settings.Default.UpgradeRequired = upgrade;
                Helpers.saveSettings();
            }
        }

        [Fact]
        public void CheckShowsTheChangelogAndDownloadSwapsTheFiles()
        {
            // Known old content, so that after the swap the test can find it in the .bak copy.
            string notes = Path.Combine(jnoteDir, "ReleaseNotes.txt");
            File.WriteAllText(notes, "old notes");
            WithSettings(() =>
            {
                try
                {
                    Settings.Default.UpdaterManifestLocation = standIn;
                    Form1 form = JNote.NewForm();
                    string changelog = null, message = null;
                    // Runs when the updater dialog opens. It waits for the changelog to load
                    // before pressing Update.
                    JNote.OnNextDialog(updater =>
                    {
                        TextBox log = JNote.Field<TextBox>(updater, "changelogTextbox");
                        Until(() => log.Text.StartsWith("JNote 1.5.1"));
                        changelog = log.Text;
                        // Pressing Update shows a modal message box that blocks PerformClick. This
                        // timer, started first, ticks inside that box's message loop, records its
                        // title and closes it with OK.
                        System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer() { Interval = 50 };
                        answer.Tick += (s, e) =>
                        {
                            // Picks the most recently opened visible modal form that isn't the
                            // updater dialog itself.
                            Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != updater && f.Modal && f.Visible);
                            if (box != null)
                            {
                                answer.Stop();
                                message = box.Text;
                                box.DialogResult = DialogResult.OK;
                            }
                        };
                        answer.Start();
                        JNote.Field<Button>(updater, "updateButton").PerformClick();
                    });
                    JNote.Click(form, "checkForUpdatesToolStripMenuItem");

                    Assert.Contains("• The updater keeps the replaced files until JNote restarts.", changelog);
                    Assert.Equal("Success", message);
                    Assert.Equal("● Restart pending.", JNote.Field<ToolStripStatusLabel>(form, "updateCheckToolStripStatusLabel").Text);
                    Assert.True(Settings.Default.UpdatePending);
                    Assert.Equal(File.ReadAllText(Path.Combine(Path.GetDirectoryName(standIn), "ReleaseNotes.txt")), File.ReadAllText(notes));
                    Assert.Equal("old notes", File.ReadAllText(notes + ".bak"));
                }
                finally
                {
                    File.Delete(notes);
                    File.Delete(notes + ".bak");
                    // The staging folder is shared with other tests, so it is removed even when an
                    // assertion fails.
                    if (Directory.Exists(tempdir))
                        Directory.Delete(tempdir, true);
                }
            });
        }

        [Fact]
        public void RestartCleansUpAndSaysJNoteWasUpdated()
        {
            string bak = Path.Combine(jnoteDir, "ReleaseNotes.txt.bak");
            // Recreates the state left after a download and before a restart: a .bak beside JNote,
            // a staged file, and UpdatePerformed set.
            File.WriteAllText(bak, "old notes");
            Directory.CreateDirectory(tempdir);
            File.WriteAllText(Path.Combine(tempdir, "ReleaseNotes.txt"), "new notes");
            WithSettings(() =>
            {
                Settings.Default.UpdatePerformed = true;
                Settings.Default.UpgradeRequired = false;
                string message = null;
                // Reads the message from the success control, then confirms and closes the dialog
                // so FinalizeUpdate can go on.
                JNote.OnNextDialog(dialog =>
                {
                    JNoteUpdateSuccess success = JNote.Field<Panel>(dialog, "panelForUserControl").Controls.OfType<JNoteUpdateSuccess>().Single();
                    message = success.messageTextbox.Text;
                    success.OK.PerformClick();
                    dialog.Close();
                });
                // Runs on a fresh form. It is expected to show the message, delete the .bak and
                // the staging folder, and clear UpdatePerformed.
                JNote.Call(JNote.NewForm(), "FinalizeUpdate");

                Assert.StartsWith("JNote was updated to version 1.5.0", message);
                Assert.False(File.Exists(bak));
                Assert.False(Directory.Exists(tempdir));
                Assert.False(Settings.Default.UpdatePerformed);
            });
        }

        [Fact]
        public void BackgroundCheckerWritesTheHeadlineInTheStatusBar()
        {
            WithSettings(() =>
            {
                Settings.Default.UpdaterManifestLocation = standIn;
                Form1 form = JNote.NewForm();
                JNote.Call(form, "CreateHandle"); // the window of a running JNote, which the checker invokes on
                ToolStripStatusLabel status = JNote.Field<ToolStripStatusLabel>(form, "updateCheckToolStripStatusLabel");
                Thread ui = Thread.CurrentThread, writer = null;
                // Records which thread last set the label. The assertion then proves the worker's
                // result reached the status bar through the UI thread.
                status.TextChanged += (s, e) => writer = Thread.CurrentThread;
                // Until must pump messages here, or a result marshalled to the form's handle would
                // never be applied.
                JNote.Field<BackgroundWorker>(form, "updateChecker").RunWorkerAsync();
                Until(() => status.Text == "● JNote 1.5.1 is available: update checks from the status bar.");
                Assert.Same(ui, writer);
            });
        }

        [Fact]
        public void CheckComparesTheNewestReleaseWithTheRunningVersion()
        {
            // The second changelog has surrounding newlines and indentation, which GetChangelog is
            // expected to trim away.
            string releases = "<release version='1.5.1'><headline>New</headline><changelog>b</changelog></release>" +
                "<release version='1.5'><headline>Current</headline><changelog>\n  a\n  a2\n</changelog></release>";
            Updater updater = new Updater(Manifest(releases));
            Assert.Equal(Updater.UpdaterCode.UpdateAvailable, updater.CheckForUpdates(new Version(1, 5, 0, 0)));
            Assert.Equal("New", updater.GetHeadline(new Version(1, 5, 0, 0)));
            Assert.Null(updater.GetHeadline(new Version(1, 5, 1)));
            // Every release newer than 0.0.0 is included, newest first. Each is headed "JNote"
            // plus its version attribute, and releases are separated by a blank line.
            Assert.Equal("JNote 1.5.1" + Environment.NewLine + "b" + Environment.NewLine + Environment.NewLine + "JNote 1.5" + Environment.NewLine + "a" + Environment.NewLine + "a2",
                updater.GetChangelog(new Version(0, 0, 0)));

            // A running version matching the newest release is up to date. One newer than every
            // listed release gives CurrentIsNever instead.
            Assert.Equal(Updater.UpdaterCode.UpToDate, updater.CheckForUpdates(new Version(1, 5, 1, 0)));
            Assert.Equal(Updater.UpdaterCode.CurrentIsNever, updater.CheckForUpdates(new Version(1, 6)));

            // Reloading the same Updater from a missing file replaces the earlier manifest. Checks
            // then return code 0 and no changelog.
            updater.GetManifest(Path.Combine(Path.GetTempPath(), "no-such-manifest.xml"));
            Assert.Equal(0, (int)updater.CheckForUpdates(new Version(1, 5, 0)));
            Assert.Null(updater.GetChangelog(new Version(0, 0, 0)));
        }

        [Fact]
        public void DownloadSaysWhyItFailed()
        {
            string release = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string manifest = Path.Combine(release, "manifest.xml");
            File.WriteAllText(manifest, "<manifest><release version='9.0'><file>rotation.txt</file></release></manifest>");
            // Staging goes inside the random folder so this test never touches the shared tempdir.
            Updater updater = new Updater(manifest) { tempdir = Path.Combine(release, "temp") };
            // rotation.txt does not exist beside the manifest, so the download fails.
            Assert.Equal(Updater.UpdaterCode.DownloadFailed, updater.DownloadUpdate());

            // A file name that leaves its folder: nothing is written outside JNote's
            string name = Path.GetFileName(release) + ".txt", outside = Path.Combine(Path.GetDirectoryName(jnoteDir), name);
            // The release folder sits directly in the temp folder. So "../name" resolves to this
            // file, and a missing source can't explain the failure.
            File.WriteAllText(Path.Combine(Path.GetTempPath(), name), "new");
            File.WriteAllText(manifest, "<manifest><release version='9.0'><file>../" + name + "</file></release></manifest>");
            updater.GetManifest(manifest);
            Assert.Equal(Updater.UpdaterCode.DownloadFailed, updater.DownloadUpdate());
            Assert.False(File.Exists(outside));
            File.Delete(Path.Combine(Path.GetTempPath(), name));

            // The rotation stops at the second file: the first one, already put aside, is put back
            File.WriteAllText(manifest, "<manifest><release version='9.0'><file>moved.txt</file><file>rotation.txt</file></release></manifest>");
            updater.GetManifest(manifest);
            File.WriteAllText(Path.Combine(release, "moved.txt"), "new");
            File.WriteAllText(Path.Combine(release, "rotation.txt"), "new");
            string target = Path.Combine(jnoteDir, "rotation.txt"), moved = Path.Combine(jnoteDir, "moved.txt");
            File.WriteAllText(target, "old");
            File.WriteAllText(moved, "old");
            // A folder at rotation.txt.bak blocks putting the second file aside. The first file,
            // already moved, must be restored and its .bak removed.
            Directory.CreateDirectory(target + ".bak");
            try
            {
                Assert.Equal(Updater.UpdaterCode.UpdateFailedRotation, updater.DownloadUpdate());
                Assert.Equal("old", File.ReadAllText(target));
                Assert.Equal("old", File.ReadAllText(moved));
                Assert.False(File.Exists(moved + ".bak"));
            }
            finally
            {
                File.Delete(target);
                File.Delete(moved);
                File.Delete(moved + ".bak");
                File.Delete(outside);
                Directory.Delete(target + ".bak", true);
            }

            // A folder can't be created under a path that names a file, so creating the staging
            // folder fails.
            updater.tempdir = Path.Combine(manifest, "temp");
            Assert.Equal(Updater.UpdaterCode.TempDirectoryCreationFailed, updater.DownloadUpdate());
            Directory.Delete(release, true);
        }
    }
}
