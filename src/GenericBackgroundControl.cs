using System.Windows.Forms;

namespace RalroZa
{
    /// <summary>
    /// A plain cover that is raised over a tab's textbox while JNote works on the document,
    /// so the user does not see the document flicker.
    /// </summary>
    public class GenericBackgroundControl : UserControl
    {
        /// <summary>
        /// Fill docking with no margin lets the cover hide the whole textbox area.
        /// </summary>
        public GenericBackgroundControl()
        {
            this.Dock = DockStyle.Fill;
            this.Margin = new Padding(0);
        }
    }
}
