/*
 * Loads an XML manifest of release elements, each with a version attribute, a headline, a
 * changelog and file names, and keeps the releases sorted newest first. The check, headline and
 * changelog calls compare these releases with a given version. DownloadUpdate fetches the newest
 * release's files into tempdir and then swaps them into the assembly's folder, keeping each
 * replaced file as .bak. CheckForUpdates and DownloadUpdate reload the manifest while it is null,
 * and tempdir must be set before downloading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace RalroZa
{
    /// <summary>
    /// Checks the update manifest (an address or a local path) and swaps the newest release's files into JNote's folder
    /// </summary>
    public class Updater
    {
        public enum UpdaterCode
        {
            UpdateAvailable = 1, UpToDate, CurrentIsNever, UnknownError, UpdateFailedUnknown,
            DownloadSuccess, DownloadFailed, TempDirectoryCreationFailed, UpdateFailedRotation,
            PrecheckOK, PrecheckNoWriteAccess, TempDirectoryRemovalSuccess, TempDirectoryRemovalFailed
        }

        public static Version version = typeof(Updater).Assembly.GetName().Version;
        public string tempdir;
        string location;
        Uri manifestUri;
        List<XElement> releases; // newest first; null while the manifest could not be had
        readonly string appdir = Path.GetDirectoryName(typeof(Updater).Assembly.Location);

        public Updater(string location)
        {
            this.location = location;
        }

        public void GetManifest(string location)
        {
            this.location = location;
            try
            {
                // Anything that is not an absolute URI is treated as a path, so "manifest.xml"
                // resolves against the current directory into a file URI. Any failure leaves
                // releases null, whether from a missing file, bad XML or a release version that
                // cannot be parsed.
                manifestUri = Uri.TryCreate(location, UriKind.Absolute, out Uri uri) ? uri : new Uri(Path.GetFullPath(location));
                releases = XDocument.Load(manifestUri.AbsoluteUri).Root.Elements("release").OrderByDescending(VersionOf).ToList();
            }
            catch
            {
                releases = null;
            }
        }

        public UpdaterCode CheckForUpdates(Version current)
        {
            if (releases == null)
                GetManifest(location);
            if (releases == null)
                return 0;
            // A manifest with no release elements counts as an error, not as up to date.
            if (releases.Count == 0)
                return UpdaterCode.UnknownError;
            int compared = VersionOf(releases[0]).CompareTo(Normalized(current));
            return compared > 0 ? UpdaterCode.UpdateAvailable : compared == 0 ? UpdaterCode.UpToDate : UpdaterCode.CurrentIsNever;
        }

        public string GetHeadline(Version current)
        {
            // Returns the headline of the newest release above current. It is null when no release
            // is newer, the manifest is not loaded or that release has no headline element.
            return Newer(current).Select(r => (string)r.Element("headline")).FirstOrDefault();
        }

        public string GetChangelog(Version current)
        {
            // Each newer release, newest first, becomes "JNote <version>" followed by its
            // changelog lines. Trimming each line also strips a trailing \r, so " a\r\n b" gives
            // "a" and "b". Releases are separated by a blank line.
            string changelog = string.Join(Environment.NewLine + Environment.NewLine, Newer(current).Select(r =>
                "JNote " + r.Attribute("version").Value + Environment.NewLine +
                string.Join(Environment.NewLine, ((string)r.Element("changelog") ?? "").Trim().Split('\n').Select(l => l.Trim()))));
            return changelog == "" ? null : changelog;
        }

        public UpdaterCode Precheck()
        {
            try
            {
                // Writing and deleting a probe file tests write access to the assembly folder; any
                // exception counts as no access.
                string probe = Path.Combine(appdir, "jnote_update_precheck.tmp");
                File.WriteAllText(probe, "");
                File.Delete(probe);
                return UpdaterCode.PrecheckOK;
            }
            catch
            {
                return UpdaterCode.PrecheckNoWriteAccess;
            }
        }

        public UpdaterCode DownloadUpdate()
        {
            if (releases == null)
                GetManifest(location);
            if (releases == null || releases.Count == 0)
                return UpdaterCode.DownloadFailed;
            string[] files = releases[0].Elements("file").Select(f => f.Value.Trim()).ToArray();
            try
            {
                // Old contents of tempdir are wiped first. A null tempdir makes CreateDirectory
                // throw, which gives TempDirectoryCreationFailed.
                if (Directory.Exists(tempdir))
                    Directory.Delete(tempdir, true);
                Directory.CreateDirectory(tempdir);
            }
            catch
            {
                return UpdaterCode.TempDirectoryCreationFailed;
            }
            try
            {
                if (files.Any(file => !Path.GetFullPath(Path.Combine(appdir, file)).StartsWith(appdir + Path.DirectorySeparatorChar)))
                    return UpdaterCode.DownloadFailed; // a file name that leaves its folder (parent steps or a rooted path)
                // Each file name resolves relative to the manifest's URI, so the files sit next to
                // the manifest. All of them download before any app file is touched.
                using (WebClient client = new WebClient())
                {
                    foreach (string file in files)
                        client.DownloadFile(new Uri(manifestUri, file), Path.Combine(tempdir, file));
                }
            }
            catch
            {
                return UpdaterCode.DownloadFailed;
            }
            List<string> moved = new List<string>(); // what this run put aside as .bak, put back when the rotation fails
            try
            {
                foreach (string file in files)
                {
                    string target = Path.Combine(appdir, file);
                    // File.Move fails if the destination exists, so a leftover .bak is deleted
                    // first; File.Delete does not throw for a missing file.
                    if (File.Exists(target))
                    {
                        File.Delete(target + ".bak");
                        File.Move(target, target + ".bak");
                        moved.Add(target);
                    }
                    File.Copy(Path.Combine(tempdir, file), target);
                }
            }
            catch
            {
                try
                {
                    // The rollback deletes each new copy and moves its .bak back into place.
                    foreach (string target in moved)
                    {
                        File.Delete(target);
                        File.Move(target + ".bak", target);
                    }
                }
                catch
                {
                    return UpdaterCode.UpdateFailedRotation; // what cannot go back keeps its .bak
                }
                return UpdaterCode.UpdateFailedRotation;
            }
            return UpdaterCode.DownloadSuccess;
        }

        public bool DeleteBakFiles()
        {
            try
            {
                // Removes every .bak file at the top level of the folder, not only those this run
                // made.
                foreach (string bak in Directory.GetFiles(appdir, "*.bak"))
                    File.Delete(bak);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public UpdaterCode DeleteTempDir()
        {
            try
            {
                if (Directory.Exists(tempdir))
                    Directory.Delete(tempdir, true);
                return UpdaterCode.TempDirectoryRemovalSuccess;
            }
            catch
            {
                return UpdaterCode.TempDirectoryRemovalFailed;
            }
        }

        IEnumerable<XElement> Newer(Version current)
        {
            // Keeps the manifest's order, so results stay newest first.
            return (releases ?? new List<XElement>()).Where(r => VersionOf(r) > Normalized(current));
        }

        static Version VersionOf(XElement release)
        {
            return Normalized(new Version(release.Attribute("version").Value));
        }

        static Version Normalized(Version v)
        {
            // Version("1.2") has Build and Revision set to -1; both become 0, so it equals
            // 1.2.0.0.
            return new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }
    }
}
