/*
 * Edits one user record in a dialog and hands the result to the shared Form1.form1 instance for
 * saving or deleting. Callers pick a mode first: StartNewUser for a new record, or StartEditUser,
 * which loads the fields, shows Delete and remembers the ID. Save and Delete both close the dialog
 * with OK.
 */
using System;
using System.Windows.Forms;

namespace Gocartlogger
{
    public partial class FormNewUser : Form
    {
        private bool editing;
        /// <summary>
        /// Stays 0 for a new user on a fresh form, since only StartEditUser sets it, and Save sends
        /// it as the ID either way.
        /// </summary>
        private int id;

        public FormNewUser()
        {
            InitializeComponent();
        }

        public void StartNewUser()
        {
            editing = false;
        }

        public void StartEditUser(Form1.User user)
        {
            editing = true;
            id = user.ID;
            Text = "Endre bruker";
            btnDelete.Visible = true;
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            Form1.User user = new Form1.User
            {
                ID = id,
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
            Form1.form1.SaveUser(user, editing);
            // Setting DialogResult closes the modal dialog, while Cancel closes it without calling
            // Form1.
            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Form1.form1.DeleteUser(id);
            DialogResult = DialogResult.OK;
        }
    }
}
