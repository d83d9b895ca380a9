/*
 * First-run setup dialog: its constructor fills the colour scheme list from ColorSchemeCreator and
 * copies the current settings into the controls, and Done copies them back and saves. Skip closes
 * the dialog with a Cancel result and changes no setting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalroZa.Properties;

namespace RalroZa
{
    public partial class JNoteSetup : Form
    {
        public JNoteSetup()
        {
            InitializeComponent();
            themeComboBox.Items.AddRange(ColorSchemeCreator.ColorSchemeFactory().Select(s => (object)s.Name).ToArray());
            // An empty Theme falls back to "JNote 1.0". A name not among the added items leaves
            // the list with nothing selected.
            themeComboBox.SelectedItem = string.IsNullOrEmpty(Settings.Default.Theme) ? "JNote 1.0" : Settings.Default.Theme;
            changeloggingCheckBox.Checked = Settings.Default.Changelogging;
            welcomeCheckBox.Checked = Settings.Default.DisplayWelcomeTextAtStartup;
            motdCheckBox.Checked = Settings.Default.DisplayMOTD;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Settings.Default.Theme = (string)themeComboBox.SelectedItem;
            Settings.Default.Changelogging = changeloggingCheckBox.Checked;
            Settings.Default.DisplayWelcomeTextAtStartup = welcomeCheckBox.Checked;
            Settings.Default.DisplayMOTD = motdCheckBox.Checked;
            Helpers.saveSettings();
        }
    }
}
