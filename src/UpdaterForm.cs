/*
 * Runs an update check and, on request, a download on two BackgroundWorkers while the form
 * reflects each stage. The update button's Click handler is swapped by state: check, then cancel
 * while checking, then download or check again. The check worker's result is an
 * Updater.UpdaterCode that picks the text and the next handler. The download worker reports fixed
 * progress steps and returns a code. On success it stores a pending-update flag in settings, and
 * the form opens in that state next time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using RalroZa.Properties;

namespace RalroZa
{
	public partial class UpdaterForm : Form
	{
		#region Variables & properties

		/// <summary>
		/// Set from the Shift key at each check; when true the result code is ignored and Download
		/// is offered.
		/// </summary>
		bool forceInstall;
		/// <summary>
		/// Given by the caller; when true, Load shows the restart notice and starts no check.
		/// </summary>
		bool pendingUpdate;
		Updater updater;

		#endregion

		#region Constructor

		public UpdaterForm(bool pendingUpdate)
		{
			InitializeComponent();
			// Path.GetTempPath ends with a separator, so the folder name is appended directly
			// under the temp directory.
			this.updater = new Updater(Settings.Default.UpdaterManifestLocation)
			{
				tempdir = Path.GetTempPath() + "jnote_update_files_temp"
			};
			this.pendingUpdate = pendingUpdate;
		}

		#endregion

		#region Eventhandlers

		private void Updater_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape goes through the same path as the Close button, so during a download the
			// FormClosing guard still vetoes it.
			if (e.KeyCode == Keys.Escape)
				this.closeButtonClick(sender, e);
		}

		private void closeButtonClick(object sender, EventArgs e)
		{
			// Requests cancellation before closing; a check worker not running simply ignores the
			// request.
			updateCheckBackgroundworker.CancelAsync();
			this.Close();
		}

		/// <summary>
		/// Runs off the UI thread, so it touches only the updater and returns its code through
		/// e.Result.
		/// </summary>
		private void updateCheckBackgroundworker_DoWork(object sender, DoWorkEventArgs e)
		{
			//Cancellation procedure.
			if ((sender as BackgroundWorker).CancellationPending)
			{
				// Cancellation is looked at only here, before CheckForUpdates; a request made
				// after that point does not interrupt the call, and its result is shown normally.
				e.Cancel = true;
				return;
			}

			Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
			Updater.UpdaterCode updateAvaliable = updater.CheckForUpdates(currentVersion);
			e.Result = updateAvaliable;
		}

		private void updateCheckBackgroundworker_WorkDone(object sender, RunWorkerCompletedEventArgs e)
		{
			// Read again here because the available-update branch passes it to GetChangelog.
			Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;

			//Common installation code.
			updateButton.Click -= cancelUpdateCheck;

			// Every outcome ends the marquee and fills the bar, before the branch below picks the
			// text.
			progressBar1.Style = ProgressBarStyle.Continuous;
			progressBar1.Value = progressBar1.Maximum;
			progressBar1.MarqueeAnimationSpeed = 0;

			//If it is cancelled. 
			if (e.Cancelled)
			{
				// Checked first because e.Result cannot be read on a cancelled run; each branch
				// attaches exactly one Click handler so the next click does one thing.
				changelogTextbox.Text = "The update check was cancelled.";
				updateButton.Text = "Check for &updates";
				updateButton.Click += checkForUpdateClick;
			}
			//We don't care about anything if an update is forced.
			else if (forceInstall)
			{
				// The version 0.0.0 request stands in for the running version, and this branch
				// runs even when the server could not be reached.
				changelogTextbox.Text = updater.GetChangelog(new Version(0, 0, 0)) ?? "Description is unavailable.";
				updateButton.Text = "&Download";
				updateButton.Click += this.downloadUpdate_Click;
			}
			//Code for when there is an update available.
			else if ((Updater.UpdaterCode)e.Result == Updater.UpdaterCode.UpdateAvailable)
			{
				changelogTextbox.Text = updater.GetChangelog(currentVersion) ?? "Description is unavailable.";
				updateButton.Text = "&Download";
				updateButton.Click += this.downloadUpdate_Click;
			}
			//Code for when there are no updates available.
			else if ((Updater.UpdaterCode)e.Result == Updater.UpdaterCode.UpToDate)
			{
				changelogTextbox.Text = "No updates are available. Your version is up-to-date.";
				updateButton.Text = "Check for &updates";
				updateButton.Click += checkForUpdateClick;
			}
			//Code for when users has a newer version than the one on the update servers. Probably a development build.
			else if ((Updater.UpdaterCode)e.Result == Updater.UpdaterCode.CurrentIsNever)
			{
				changelogTextbox.Text = "You are running a newer version, than the Elbeno Software servers can supply." +
										Environment.NewLine +
										"Good luck and have fun with the development version champ :)" +
										Environment.NewLine +
										Environment.NewLine +
										"Send us your feedback to feedback@notes-updates.example when you find a bug.";
				updateButton.Text = "Check for &updates";
				updateButton.Click += checkForUpdateClick;
			}
			//Code for when we cannot contact the update servers.
			else if ((Updater.UpdaterCode)e.Result == 0)
			{
				changelogTextbox.Text = "The update servers could not be contacted." +
										Environment.NewLine +
										"Make sure you are connected to the Internet and try again." +
										Environment.NewLine +
										"If it still does not work, please try again later.";
				updateButton.Text = "Check for &updates";
				updateButton.Click += checkForUpdateClick;
			}
			//Generic error code.
			else
			{
				changelogTextbox.Text = "For unkonwn reasons, updates are currently unavailable at the moment.";
				updateButton.Text = "Check for &updates";
				updateButton.Click += checkForUpdateClick;
			}
			// Puts the caret at the start so a long changelog is shown from its top.
			changelogTextbox.SelectionStart = 0;
			changelogTextbox.ScrollToCaret();
		}

		/// <summary>
		/// Attached only while a check runs; it detaches itself so a second click cannot queue
		/// another cancel, and the completion handler attaches the next action.
		/// </summary>
		void cancelUpdateCheck(object sender, EventArgs e)
		{
			updateButton.Click -= this.cancelUpdateCheck;
			updateButton.Text = "Cancelling....";
			this.updateCheckBackgroundworker.CancelAsync();
		}

		/// <summary>
		/// Called by the button and directly by Load with null arguments; nothing here reads them.
		/// </summary>
		void checkForUpdateClick(object sender, EventArgs e)
		{
			//Updating needs admin access.
			if (this.updater.Precheck() != Updater.UpdaterCode.PrecheckOK)
			{
				// A failed precheck leaves the handlers and the bar untouched, so the button still
				// starts a check.
				MessageBox.Show
				(
					"You have to start the updater with administrative rights." +
					Environment.NewLine +
					Environment.NewLine +
					"Start JNote as administrator, by right clicking the JNote icon" +
					Environment.NewLine +
					"and choose 'Run as administrator.'" +
					Environment.NewLine +
					"Then run the JNote Updater again.",
					"Access denied",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				return;
			}
			//If the shift key is down, allow reinstall of current version.
			if (ModifierKeys == Keys.Shift)
				forceInstall = true;
			else
				forceInstall = false;

			//Update window fiddling
			updateButton.Click -= this.checkForUpdateClick;
			// Swapped before starting the worker, so a click during the check cancels it rather
			// than starting a second run, which would throw while busy.
			updateButton.Click += cancelUpdateCheck;

			progressBar1.Style = ProgressBarStyle.Marquee;
			progressBar1.MarqueeAnimationSpeed = 30;

			changelogTextbox.Text = "Searching for updates...";
			updateButton.Text = "Checking...";
			updateCheckBackgroundworker.RunWorkerAsync();
		}

		/// <summary>
		/// Disables both buttons and blocks closing until the download worker completes, since the
		/// form must stay open to handle its result.
		/// </summary>
		void downloadUpdate_Click(object sender, EventArgs e)
		{
			this.progressBar1.MarqueeAnimationSpeed = 30;
			this.progressBar1.Style = ProgressBarStyle.Marquee;
			changelogTextbox.Text = "We are downloading the JNote update. This won't take long." +
									Environment.NewLine +
									"Please stand by..." +
									Environment.NewLine;
			updateButton.Text = "Download...";
			// Removing it here and again on completion is harmless, because removing a handler
			// that is not attached does nothing.
			updateButton.Click -= downloadUpdate_Click;
			updateButton.Enabled = false;
			closeButton.Enabled = false;
			this.FormClosing += UpdaterForm_FormClosingWhileUpdating;

			downloadBackgroundworker.RunWorkerAsync();
		}

		private void downloadBackgroundworker_DoWork(object sender, DoWorkEventArgs e)
		{
			// These three values are the only ones the ProgressChanged switch recognises; any
			// other value would update nothing.
			downloadBackgroundworker.ReportProgress(10);
			System.Threading.Thread.Sleep(1000);
			downloadBackgroundworker.ReportProgress(20);
			// Runs the blocking download on the worker thread; its code reaches the completion
			// handler through e.Result.
			e.Result = updater.DownloadUpdate();
			downloadBackgroundworker.ReportProgress(90);
		}

		private void donwloadBackgroundworker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Each step appends one line to the log box and sets the bar to half its maximum.
			switch (e.ProgressPercentage)
			{
			case 10:
				progressBar1.Value = progressBar1.Maximum / 2;
				changelogTextbox.AppendText("Preparing to download update..." + Environment.NewLine);
				break;
			case 20:
				progressBar1.Value = progressBar1.Maximum / 2;
				changelogTextbox.AppendText("Downloading..." +
					Environment.NewLine);
				break;
			case 90:
				progressBar1.Value = progressBar1.Maximum / 2;
				changelogTextbox.AppendText("Update has been downloaded..." +
					Environment.NewLine);
				break;
			}
		}

		private void downloadBackgroundworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			progressBar1.Style = ProgressBarStyle.Continuous;
			progressBar1.Value = progressBar1.Maximum;
			progressBar1.MarqueeAnimationSpeed = 0;
			updateButton.Click -= this.downloadUpdate_Click;
			updateButton.Enabled = true;
			closeButton.Enabled = true;
			// The guard is removed before any message box, so the user can close the form once the
			// result is shown.
			this.FormClosing -= UpdaterForm_FormClosingWhileUpdating;
			Updater.UpdaterCode result = Updater.UpdaterCode.UnknownError;
			try
			{
				// If the worker threw, reading Result raises an exception, so the catch maps that
				// case to UpdateFailedUnknown.
				result = (Updater.UpdaterCode)e.Result;
			}
			catch
			{
				result = Updater.UpdaterCode.UpdateFailedUnknown;
			}

			switch (result)
			{
			case Updater.UpdaterCode.DownloadSuccess:
				changelogTextbox.AppendText("The update was downloaded successfully." +
					Environment.NewLine +
					"JNote has to be restarted to append the update.");
				updateButton.Text = "Restart is pending";
				updateButton.Enabled = false;
				// Saved now so the next launch knows an update waits; the button stays disabled
				// with no handler attached.
				Settings.Default.UpdatePending = true;
				Helpers.saveSettings();
				// When the form was opened with ShowDialog, this closes it after the handler
				// returns and tells the caller the update succeeded.
				DialogResult = DialogResult.OK;
				MessageBox.Show("The update was downloaded successfully." +
					Environment.NewLine +
					"Please restart JNote to append the update.",
					"Success",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				break;
			case Updater.UpdaterCode.DownloadFailed:
				changelogTextbox.AppendText("Update failed." +
					Environment.NewLine +
					"The update could for some reason not be downloaded." +
					Environment.NewLine +
					"You may have lost connection to the Internet.");
				updateButton.Text = "Retry &install";
				// Failures that can be retried reattach the download handler; only the default
				// case goes back to checking.
				updateButton.Click += downloadUpdate_Click;
				MessageBox.Show("Update files could not be downloaded.",
					"Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				break;
			case Updater.UpdaterCode.TempDirectoryCreationFailed:
				changelogTextbox.AppendText("Update failed." +
					Environment.NewLine +
					"The temporary folder for keeping the updates files could not be created." +
					Environment.NewLine +
					"It looks like you don't have the appropriate file permission." +
					Environment.NewLine +
					Environment.NewLine +
					"Start JNote as administrator (Right click => Run as administrator)" +
					Environment.NewLine +
					"and run the JNote Updater again.");
				updateButton.Text = "Retry &install";
				updateButton.Click += downloadUpdate_Click;
				MessageBox.Show("Run the JNote Updater with elevated privileges.",
					"Update failed",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				break;
			case Updater.UpdaterCode.UpdateFailedRotation:
				changelogTextbox.AppendText("Update failed." +
					Environment.NewLine +
					"The update could not be applied. File rotation failed." +
					Environment.NewLine +
					"It looks like you don't have the appropriate file permission.");
				updateButton.Text = "Retry &install";
				updateButton.Click += downloadUpdate_Click;
				MessageBox.Show("The update rotation failed.",
					"Update failed",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				break;
			default:
				changelogTextbox.AppendText("Update failed." +
					Environment.NewLine +
					"For some reason, the update could not be installed." +
					Environment.NewLine +
					"Please make sure you have valid internet connection and that you have " +
					"write permission to the folder of which JNote is located." +
					Environment.NewLine +
					Environment.NewLine +
					"Errorcode:" + result);
				// Unrecognised codes are printed by enum name in the log text and send the user
				// back to a fresh check.
				updateButton.Text = "Check for &updates";
				updateButton.Click += checkForUpdateClick;
				MessageBox.Show("Something went wrong!",
					"Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				break;

			}
		}

		private void UpdaterForm_FormClosingWhileUpdating(object sender, FormClosingEventArgs e)
		{
			// Attached only for the length of a download; it vetoes every close request, including
			// one from the Close button.
			e.Cancel = true;
			MessageBox.Show("JNote is currently being updated...",
				"Update in progress",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information);
		}

		private void UpdaterForm_Load(object sender, EventArgs e)
		{
			if (this.pendingUpdate)
			{
				this.changelogTextbox.Text = "An update is pending." + Environment.NewLine +
					"Please restart JNote to apply the update." + Environment.NewLine +
					"Remember to check out the changelog from the settings menu, " + Environment.NewLine +
					"when the update has been installed.";
				this.updateButton.Text = "Restart is pending";
				this.updateButton.Enabled = false;
			}
			else
			{
				// Starts a check as soon as the form opens, so the administrator precheck message
				// can appear before the user clicks anything.
				checkForUpdateClick(null, null);
			}
		}

		#endregion
	}
}
