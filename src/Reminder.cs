/*
 * Fills a reminder time picker with hours 0 to 23 and minutes 00 to 55 in steps of five, presets
 * it to one hour ahead, and closes on Escape.
 */
using System;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class Reminder : Form
    {
        public Reminder()
        {
            InitializeComponent();
            for (int i = 0; i < 24; i++)
            {
                comboBox1.Items.Add(i.ToString());
            }
            for (int i = 0; i < 60; i += 5)
            {
                comboBox2.Items.Add(i.ToString("00"));
            }
            DateTime inOneHour = DateTime.Now.AddHours(1);
            monthCalendar1.SetDate(inOneHour.Date);
            // The index equals the hour because the items run 0 to 23. At 23:30 the date set above
            // becomes tomorrow's and the hour here becomes 0.
            comboBox1.SelectedIndex = inOneHour.Hour;
            comboBox2.SelectedIndex = 0;
        }

        private void Reminder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
