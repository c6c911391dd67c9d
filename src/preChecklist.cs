/*
 * Opening checklist dialog; on OK it formats the responsible person, each item's checked state and
 * the comment into checkListText, which the caller reads after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace Gocartlogger
{
    public partial class preChecklist : Form
    {
        /// <summary>
        /// Stays null until OK is clicked, so read it only after an OK result.
        /// </summary>
        public string checkListText;

        public preChecklist()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            checkListText = DateTime.Now.ToString() + "  Ansvarlig for åpning:" + txtResponsible.Text + Environment.NewLine;
            // For example, a checked first item becomes "[X] Pixel lys slått av" and an unchecked
            // one "[ ] Pixel lys slått av", each on its own line.
            for (int index = 0; index < checkedListBoxPre.Items.Count; index++)
            {
                if (checkedListBoxPre.GetItemChecked(index))
                {
                    checkListText += "[X] ";
                }
                else
                {
                    checkListText += "[ ] ";
                }
                checkListText = checkListText + checkedListBoxPre.Items[index].ToString() + Environment.NewLine;
            }
            checkListText = checkListText + "Kommentar:" + Environment.NewLine + txtComment.Text + Environment.NewLine;
            // btnOK has no DialogResult of its own, so setting it here is what closes the modal
            // dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
