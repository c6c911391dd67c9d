/*
 * Fixed dialog with one label; its close button returns OK.
 */
using System.Windows.Forms;

namespace Gocartlogger
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }
    }
}
