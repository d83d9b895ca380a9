/*
 * Exercises the start-up dialogs: the licence agreement, the licence and trial handling, the
 * first-run wizard, the settings dialog, and a whole start through the program's entry point.
 * These dialogs store their choices in Settings.Default, which all tests share, so each test
 * resets it first and again in finally. Answer chains JNote.OnNextDialog callbacks, so successive
 * modal dialogs are answered in the order given and their titles are collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalroZa.Properties;
using Xunit;

namespace RalroZa.Tests
{
    public class StartupTests
    {
        /// <summary>Answers the dialogs that open next, in order; returns their titles.</summary>
        private static List<string> Answer(params Action<Form>[] answers)
        {
            // Filled as dialogs appear, so the caller can read it after the calls that show them.
            List<string> seen = new List<string>();
            Action<Form> next = null;
            next = f =>
            {
                seen.Add(f.Text);
                // The answer used is the one at the dialog's position in the sequence: the first
                // dialog gets answers[0], and so on.
                answers[seen.Count - 1](f);
                // The next wait is armed only while answers remain, so no callback outlives the
                // list; if fewer dialogs open, the wait is still pending when the test moves on.
                if (seen.Count < answers.Length)
                {
                    JNote.OnNextDialog(next);
                }
            };
            JNote.OnNextDialog(next);
            return seen;
        }

        private static void Press(Form dialog, string button)
        {
            JNote.Field<Button>(dialog, button).PerformClick();
        }

        /// <summary>
        /// Finds a control in the settings table by its Tag, the setting's name; First throws if no
        /// control has that tag.
        /// </summary>
        private static Control Setting(Form dialog, string name)
        {
            return JNote.Field<TableLayoutPanel>(dialog, "settingsTable").Controls.Cast<Control>().First(c => (string)c.Tag == name);
        }

        [Fact]
        public void EulaIsAcceptedOrDeclined()
        {
            Settings.Default.Reset();
            try
            {
                string shown = null;
                // Two separate dialogs, so each keeps its own acceptance result.
                EULA declined = new EULA(), accepted = new EULA();
                Answer(f =>
                {
                    shown = JNote.Field<TextBox>(f, "eulaTextBox").Text;
                    Press(f, "declineButton");
                });
                declined.ShowDialog();
                Answer(f => Press(f, "acceptButton"));
                accepted.ShowDialog();
                Assert.False(declined.useracceptance);
                Assert.True(accepted.useracceptance);
                // Carriage returns are dropped on both sides, so line-ending differences between
                // the resource and the text box do not matter.
                Assert.Equal(Resources.EULA_us.Replace("\r", ""), shown.Replace("\r", ""));

                Answer(f => Press(f, "acceptButton"));
                // Accepting through ValidateEULA stores the acceptance in the settings.
                JNote.Call(JNote.NewForm(), "ValidateEULA");
                Assert.True(Settings.Default.EULAAccepted);
            }
            finally
            {
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void TrialRunsOutOnceAndAKeyIsRefused()
        {
            Settings.Default.Reset();
            Form1 form = JNote.NewForm();
            try
            {
                Answer(f => Press(f, "trialButton"));
                JNote.Call(form, "ValidateLicense");
                Assert.Equal("Trial", Settings.Default.License);
                // The trial expires 30 days after it is chosen; the lower bound leaves room for
                // time passing between the call and the check.
                Assert.InRange(Settings.Default.TrialExpireDate, DateTime.Now.AddDays(29.9), DateTime.Now.AddDays(30));

                List<bool> trialOffered = new List<bool>();
                // Answers for an expiry notice and then the licence dialog; while the trial still
                // runs, no dialog opens.
                List<string> seen = Answer(f => f.DialogResult = DialogResult.OK, f =>
                {
                    trialOffered.Add(JNote.Field<Button>(f, "trialButton").Enabled);
                    // A key of 1600 copies of one letter, typed in and submitted.
                    JNote.Field<TextBox>(f, "keyTextBox").Text = new string('K', 1600);
                    Press(f, "keyButton");
                });
                JNote.Call(form, "ValidateLicense");
                // The armed wait stays pending into the next call.
                Assert.Empty(seen);

                // An expiry one minute in the past makes the next call show the expiry notice and
                // then the licence dialog, where the submitted key turns the licence into
                // 'Purchased'.
                Settings.Default.TrialExpireDate = DateTime.Now.AddMinutes(-1);
                JNote.Call(form, "ValidateLicense");
                Assert.Equal(new[] { "Trial expired", "JNote - Licence" }, seen);
                Assert.Equal("Purchased", Settings.Default.License);

                // Answering Yes to the 'Sorry' box leads to the licence dialog, and closing that
                // dialog leaves the licence empty.
                seen = Answer(f => f.DialogResult = DialogResult.Yes, f =>
                {
                    trialOffered.Add(JNote.Field<Button>(f, "trialButton").Enabled);
                    Press(f, "closeButton");
                });
                JNote.Call(form, "ValidateLicense");
                Assert.Equal(new[] { "Sorry", "JNote - Licence" }, seen);
                Assert.Equal("", Settings.Default.License);
                // The trial button was disabled both times, so once a trial has been taken it is
                // not offered again.
                Assert.Equal(new[] { false, false }, trialOffered);
            }
            finally
            {
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void StartWithAChangelogAsksAfterTheFirstStartQuestionsAndStaysUnlicenced()
        {
            Settings.Default.Reset();
            // A temp file named on the command line, so the start ends with the changelog dialog.
            string log = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".changelog");
            System.IO.File.WriteAllText(log, "Changelog\n");
            string title = null;
            Control focused = null;
            // Four answers in order: accept the agreement, close the licence dialog, confirm the
            // setup wizard, open the changelog.
            List<string> seen = Answer(f => Press(f, "acceptButton"), f =>
            {
                // The control that has focus when the licence dialog shows.
                focused = f.ActiveControl;
                Press(f, "closeButton");
            }, f => Press(f, "okButton"), f =>
            {
                // Opening the changelog lets the start reach the main window; a timer 500 ms later
                // reads its title and closes it, because the entry point does not return until
                // that window is closed.
                Timer close = new Timer() { Interval = 500 };
                close.Tick += (s, e) =>
                {
                    close.Stop();
                    Form1 shown = Application.OpenForms.OfType<Form1>().Single();
                    title = shown.Text;
                    typeof(Form1).GetField("backgroundProcessesOn", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(shown, false);
                    shown.Close();
                };
                close.Start();
                Press(f, "openButton");
            });
            try
            {
                // Runs the whole start synchronously; the string array is passed as the program's
                // command-line arguments.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { log } });
                Assert.Equal(new[] { "JNote - License Agreement", "JNote - Licence", "JNote - Setup", "JNote changelog" }, seen);
                Assert.Equal("keyTextBox", focused.Name);
                // Closing the licence dialog without a key leaves the title ending in
                // '(Unlicenced)'.
                Assert.EndsWith("JNote (Unlicenced)", title);
            }
            finally
            {
                Settings.Default.Reset();
                System.IO.File.Delete(log);
            }
        }

        [Fact]
        public void WizardSavesTheFirstChoices()
        {
            Settings.Default.Reset();
            try
            {
                Answer(f =>
                {
                    JNote.Field<ComboBox>(f, "themeComboBox").SelectedItem = "Terminal";
                    JNote.Field<CheckBox>(f, "motdCheckBox").Checked = false;
                    Press(f, "okButton");
                });
                JNote.Call(JNote.NewForm(), "FirstTimeRunWizard");
                // The theme and the tip choice come from the wizard, the welcome-text setting
                // stays true, and the wizard marks itself as run.
                Assert.Equal("Terminal", Settings.Default.Theme);
                Assert.False(Settings.Default.DisplayMOTD);
                Assert.True(Settings.Default.DisplayWelcomeTextAtStartup);
                Assert.True(Settings.Default.FirstTimeRunWizardExecuted);
            }
            finally
            {
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void SettingsApplyOnOkOnly()
        {
            Settings.Default.Reset();
            Form1 form = JNote.NewForm();
            try
            {
                Answer(f =>
                {
                    ((ComboBox)Setting(f, "Theme")).SelectedIndex = 2;
                    ((ComboBox)Setting(f, "WindowTitleFormat")).SelectedIndex = 3;
                    ((NumericUpDown)Setting(f, "TabWhitespaceCount")).Value = 8;
                    ((CheckBox)Setting(f, "Changelogging")).Checked = false;
                    // Index 2 of the theme list is 'Paper' and index 3 of the title formats is
                    // stored as 'FP', as the assertions below expect.
                    Press(f, "okButton");
                });
                JNote.Click(form, "settingsToolStripMenuItem");
                Assert.Equal("Paper", Settings.Default.Theme);
                // OK also applies the theme to the open window's colour scheme.
                Assert.Equal("Paper", JNote.Field<ColorScheme>(form, "currentColorScheme").Name);
                Assert.Equal("FP", Settings.Default.WindowTitleFormat);
                Assert.Equal(8, Settings.Default.TabWhitespaceCount);
                Assert.False(Settings.Default.Changelogging);

                Answer(f =>
                {
                    ((ComboBox)Setting(f, "Theme")).SelectedIndex = 3;
                    // Cancel discards the theme change, so the stored theme stays 'Paper'.
                    Press(f, "cancelButton");
                });
                JNote.Click(form, "settingsToolStripMenuItem");
                Assert.Equal("Paper", Settings.Default.Theme);
            }
            finally
            {
                Settings.Default.Reset();
            }
        }
    }
}
