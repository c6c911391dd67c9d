/*
 * Fills a fixed dialog from its arguments: the title, the button caption and four label lines; the
 * public input box is shown only on request.
 */
using System.Windows.Forms;

namespace Gocartlogger
{
    public partial class MessageForm : Form
    {
        public MessageForm(string title, string buttonText, string line1, string line2, string line3, string line4, bool showInput)
        {
            InitializeComponent();
            Text = title;
            btnOK.Text = buttonText;
            lblLine1.Text = line1;
            lblLine2.Text = line2;
            lblLine3.Text = line3;
            lblLine4.Text = line4;
            input.Visible = showInput;
        }
    }
}
