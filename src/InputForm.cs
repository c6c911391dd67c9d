/*
 * Prompts for one text line, which callers read from the public textBox1.
 */
using System.Windows.Forms;

namespace Gocartlogger
{
    public partial class InputForm : Form
    {
        public InputForm()
        {
            InitializeComponent();
        }
    }
}
