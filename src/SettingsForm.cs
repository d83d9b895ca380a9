/*
 * Builds a settings editor from the settings table. Each row gets a label and an editor chosen by
 * the kind of the current value in Settings.Default, and the setting's name is kept in the
 * editor's Tag. OK walks the table, converts each tagged editor back to a value of its own kind
 * and saves. Cancel only closes with its dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalroZa.Properties;

namespace RalroZa
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Column 0 must be a property name in Settings.Default and column 1 is the label; rows
        /// appear in this order.
        /// </summary>
        private static readonly string[,] settings =
        {
            { "Theme", "Colour scheme" },
            { "Changelogging", "Log changes to files" },
            { "ShowDiffFormWhenSaving", "Show the changes when saving" },
            { "CoopmodeAlwaysEnabled", "Always enable co-op mode" },
            { "DisplayWelcomeTextAtStartup", "Welcome text at start" },
            { "DisplayMOTD", "Tip of the day at start" },
            { "CheckForUpdates", "Check for updates" },
            { "AutoDownloadUpdates", "Download updates by itself" },
            { "CheckForUpdatesWaittime", "Minutes between update checks" },
            { "UpdaterManifestLocation", "Update manifest location" },
            { "FloppydiskSound", "Floppy disk sound on save" },
            { "TypewriterSound", "Typewriter sound when typing" },
            { "TabIsWhitespaces", "Tab key inserts spaces" },
            { "TabWhitespaceCount", "Spaces per tab" },
            { "TabCleanupExpirationMinutes", "Minutes before tab clean-up" },
            { "InsertCultureInfoInFollowups", "Culture info in followups" },
            { "OnlineSearchProvider", "Online search provider" },
            { "WindowTitleFormat", "Window title" },
            { "MarkupBusyTreshold", "Lines before markup shows busy" },
            { "MarkupLineLimit", "Most lines to mark up" },
        };

        /// <summary>
        /// Maps a setting to pairs of stored key and shown text. Only WindowTitleFormat shows text
        /// that differs from what it stores.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> choices = new Dictionary<string, Dictionary<string, string>>
        {
            { "Theme", ColorSchemeCreator.ColorSchemeFactory().ToDictionary(s => s.Name, s => s.Name) },
            { "OnlineSearchProvider", new[] { "Bing", "Google", "DuckDuckGo" }.ToDictionary(s => s, s => s) },
            { "WindowTitleFormat", new Dictionary<string, string>
                {
                    { "DTRP", "Document title, else file name" },
                    { "DTFP", "Document title, else full path" },
                    { "RP", "File name" },
                    { "FP", "Full path" },
                }
            },
        };

        public SettingsForm()
        {
            InitializeComponent();
            for (int i = 0; i < settings.GetLength(0); i++)
            {
                string name = settings[i, 0];
                object value = Settings.Default[name];
                Control control;
                if (choices.ContainsKey(name))
                {
                    // The items are KeyValuePairs from the dictionary. DisplayMember shows their
                    // Value, while OK saves their Key.
                    ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value" };
                    combo.Items.AddRange(choices[name].Cast<object>().ToArray());
                    // A stored value that is not among the keys gives IndexOf -1, so the first
                    // choice is selected instead.
                    combo.SelectedIndex = Math.Max(0, choices[name].Keys.ToList().IndexOf((string)value));
                    control = combo;
                }
                else if (value is bool)
                {
                    control = new CheckBox { Checked = (bool)value, AutoSize = true };
                }
                else if (value is int)
                {
                    // The stored number must lie between 1 and 1,000,000, since NumericUpDown
                    // throws on a Value outside its range.
                    control = new NumericUpDown { Minimum = 1, Maximum = 1000000, Value = (int)value };
                }
                else
                {
                    // Any other kind of value is treated as a string.
                    control = new TextBox { Text = (string)value };
                }
                // OK uses the Tag to find the editors; the labels get none.
                control.Tag = name;
                control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                settingsTable.Controls.Add(new Label { Text = settings[i, 1], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                settingsTable.Controls.Add(control, 1, i);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            foreach (Control control in settingsTable.Controls)
            {
                if (control.Tag == null)
                {
                    continue;
                }
                // The decimal from NumericUpDown is cast back to int, the kind the editor was
                // chosen for, and text boxes fall through to their Text.
                Settings.Default[(string)control.Tag] = control is CheckBox ? ((CheckBox)control).Checked
                    : control is NumericUpDown ? (int)((NumericUpDown)control).Value
                    : control is ComboBox ? ((KeyValuePair<string, string>)((ComboBox)control).SelectedItem).Key
                    : (object)control.Text;
            }
            // Saving happens once, after every editor has been written back.
            Helpers.saveSettings();
        }
    }
}
