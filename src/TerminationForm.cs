/*
 * End-of-day dialog: Start ny dag closes with OK, Avslutt program with Abort.
 */
using System.Windows.Forms;

namespace Gocartlogger
{
    public partial class TerminationForm : Form
    {
        public TerminationForm()
        {
            InitializeComponent();
        }
    }
}
