/*
 * Driver sign-in dialog that copies a Form1.User into nine text boxes and back again. A caller
 * fills it with populate, may lock it with setForExistingUser or relabel it with
 * setForOneTimeUser, shows it, and then reads the entered values with getUser. OK closes with
 * DialogResult OK and Avbryt with Cancel; Escape also cancels, because Avbryt is the CancelButton.
 */
using System.Linq;
using System.Windows.Forms;

namespace Gocartlogger
{
    public partial class logAttendance : Form
    {
        public logAttendance()
        {
            InitializeComponent();
        }

        public void populate(Form1.User user)
        {
            txtName.Text = user.Name;
            txtSurname.Text = user.Surname;
            txtBirthDate.Text = user.BirthDate;
            txtDriverLicence.Text = user.DriverLicence;
            txtTrainerLicence.Text = user.TrainerLicence;
            txtWagonLicence.Text = user.WagonLicence;
            txtClass.Text = user.Class;
            txtStartNumber.Text = user.StartNumber;
            txtClub.Text = user.Club;
        }

        /// <summary>
        /// Locks every text box so a registered user's data can be viewed but not changed; OK still
        /// returns these values through getUser.
        /// </summary>
        public void setForExistingUser()
        {
            foreach (TextBox textBox in Controls.OfType<TextBox>())
            {
                textBox.ReadOnly = true;
            }
        }

        /// <summary>
        /// Relabels only the title and two labels, so a one-time licence is still stored in
        /// DriverLicence and WagonLicence by getUser.
        /// </summary>
        public void setForOneTimeUser()
        {
            Text = "Engangs lisens";
            lblDriverLicence.Text = "Engangslisens";
            lblWagonLicence.Text = "Engangs Vognlisens";
        }

        /// <summary>
        /// Builds a new User from the current box texts, so an empty box gives an empty string
        /// rather than null.
        /// </summary>
        public Form1.User getUser()
        {
            return new Form1.User
            {
                Name = txtName.Text,
                Surname = txtSurname.Text,
                BirthDate = txtBirthDate.Text,
                DriverLicence = txtDriverLicence.Text,
                TrainerLicence = txtTrainerLicence.Text,
                WagonLicence = txtWagonLicence.Text,
                Class = txtClass.Text,
                StartNumber = txtStartNumber.Text,
                Club = txtClub.Text
            };
        }
    }
}
