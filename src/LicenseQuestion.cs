/*
 * Licence dialog that uses Settings.Default.License to decide whether a trial is still offered and
 * which message to show. Use key or Start trial records the new state and saves the settings.
 * Close leaves the settings as they were.
 */
using System;
using System.Windows.Forms;
using RalroZa.Properties;

namespace RalroZa
{
    public partial class LicenseQuestion : Form
    {
        public LicenseQuestion()
        {
            InitializeComponent();
            string state = Settings.Default.License;
            // TrialExpireDate keeps its default (2000-01-01) until a trial is started, even when License is reset to ""
            trialButton.Enabled = state == "" && Settings.Default.TrialExpireDate.Year <= 2000;
            // For example, "TrialExpired" with no trial offered reads "Your trial period has
            // expired. Enter a licence key to go on using JNote."
            messageLabel.Text = (state == "TrialExpired" ? "Your trial period has expired. " : state == "LicenseExpired" ? "Your licence has expired. " : "")
                + (trialButton.Enabled ? "Enter your licence key, or try JNote free for 30 days." : "Enter a licence key to go on using JNote.");
        }

        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only input keeps Use key disabled, and the stored key is trimmed the same
            // way.
            keyButton.Enabled = keyTextBox.Text.Trim().Length > 0;
        }

        private void keyButton_Click(object sender, EventArgs e)
        {
            Settings.Default.LicenseKey = keyTextBox.Text.Trim();
            Settings.Default.License = "Purchased";
            Helpers.saveSettings();
        }

        private void trialButton_Click(object sender, EventArgs e)
        {
            Settings.Default.License = "Trial";
            Settings.Default.TrialExpireDate = DateTime.Now.AddDays(30);
            Helpers.saveSettings();
        }
    }
}
