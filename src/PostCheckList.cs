/*
 * Closing-checklist dialog; its constructor only builds the designer-defined controls.
 */
using System.Windows.Forms;

namespace Gocartlogger
{
    public partial class PostCheckList : Form
    {
        public PostCheckList()
        {
            InitializeComponent();
        }
    }
}
