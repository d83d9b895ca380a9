// TEMPORARY compile skeleton: every type here is replaced by its real implementation.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace LicenseSystem
{
    public class License { public string LicenseTerms; public string Signature; }
    public class LicenseTerms { public DateTime EndOfLicense; public int Seats; public string LicenseType; }
    public static class LicenseParser { public static LicenseTerms GetValidTerms(License l, string k) { throw new Exception(); } }
}

namespace RalroZa
{
    // --- issue 4 dialogs
    public class JNoteDialog : Form
    {
        public Panel descriptionPanel = new Panel();
        public Label descriptionHeadlineLabel = new Label(), descriptionSublineLabel = new Label(), iconLabel = new Label();
        public Panel panelForUserControl = new Panel();
        public void OnlyHeadline(object sender, EventArgs e) { }
    }
    public class JNoteFileChangedOutside : UserControl { public Label completeFilePathLabel = new Label(); public CheckBox openDiffdialogcheckbox = new CheckBox(); }
    public class JNoteCoopEnable : UserControl { public TextBox messageTextbox = new TextBox(); }
    public class VerySimpleDiffForm : Form { public TextBox textBox1 = new TextBox(); }
    public class ChangelogForm : Form { public TextBox textBox1 = new TextBox(); public string result; }
    public class ExitForm : Form { public ExitForm(List<string> unsaved) { } }
    // --- issue 5
    public class SearchForm : Form
    {
        public delegate RichTextBox getRichtextbox();
        public delegate void newFileFrame(string title, bool clearForwardFrames = true);
        public delegate FileFrame getFileFrame();
        public delegate void resetContentChanged(FileFrame file);
        public TextBox searchInputTextbox = new TextBox();
        public SearchForm(getRichtextbox a, newFileFrame b, getFileFrame c, Color d, resetContentChanged e) { }
    }
    public class Searchcrawler { public static Version version = new Version(1, 0); }
    public class GotoLineForm : Form { public int gotoline; }
    public static class OnlineSearchProviders { public static Dictionary<string, string> providers = new Dictionary<string, string>(); }
    // --- issue 6
    public class Reminder : Form { public Label descriptionSublineLabel = new Label(); public MonthCalendar monthCalendar1 = new MonthCalendar(); public ComboBox comboBox1 = new ComboBox(), comboBox2 = new ComboBox(); }
    public class FollowupForm : Form { public FollowupForm(RichTextBox r, List<FollowupEntity> l, Func<List<FollowupEntity>> f) { } }
    public class changeButton : Form { public changeButton(List<FollowupEntity> l) { } }
    public class TaskOverviewForm : Form { public TaskOverviewForm(List<string[]> l) { } }
    public class TaskAwaitUserControl : UserControl { public ComboBox optionsCombobox = new ComboBox(); }
    // --- issue 7
    public class addTable : Form { public TextBox txtColums = new TextBox(), txtRows = new TextBox(); public ComboBox comboBox1 = new ComboBox(); }
    public class Draw : Form { public string result; public Draw(string initial) { } }
    public class AsciiArt { public Bitmap GetReSizedImage(Bitmap b, int w) { return b; } public string ConvertToAscii(Bitmap b) { return ""; } }
    public class PasswordGenerator { public enum Strenght { sloopy, strong } public static string GetRandomPassword(int l, Strenght s) { return ""; } }
    public class PTPCopyForm : Form { public PTPCopyForm(ref RichTextBox r, string rtf, Color c) { } }
    public class Shortcuts : Form { }
    public class MOTD : Form { }
    // --- issue 8
    public class EULA : Form { public bool useracceptance; }
    public class LicenseQuestion : Form { }
    public class JNoteSetup : Form { }
    public class SettingsForm : Form { }
}
