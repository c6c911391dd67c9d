/*
 * Main window of a go-kart training attendance logger. It keeps a member register in users.csv and
 * lets staff search and pick members, or enter one-time licence holders. Each check-in goes to
 * in-memory day lists, a dated text log under logs and a ten-line on-screen log. A day opens with
 * a pre-checklist dialog; quitting training runs a post-checklist, renders a PDF report and shows
 * an exit screen that can start a new day. The constructor order matters: licence check, then the
 * static form1, then StartNewDay, then loading the users.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic.FileIO;
using MigraDocCore.DocumentObjectModel.IO;
using MigraDocCore.Rendering;

namespace Gocartlogger
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each static field holds the dialog of that kind opened most recently; every handler that
        /// uses one replaces it with a new instance first.
        /// </summary>
        internal static FormNewUser newUserForm;
        internal static preChecklist preChecklistForm;
        /// <summary>
        /// Set in the constructor before StartNewDay, so it already refers to this window while the
        /// constructor's pre-checklist dialog is open; other forms can reach the public SaveUser,
        /// DeleteUser and lblResponsibleValue through it.
        /// </summary>
        internal static Form1 form1;
        internal static logAttendance attendanceForm;
        internal static InputForm inputForm;
        internal static PostCheckList postChecklistForm;
        internal static TerminationForm terminationForm;

        /// <summary>
        /// Check-ins since the day started. It is copied into cartPDFHeader.count and reset to 0
        /// only when training is quit.
        /// </summary>
        private int counter;
        /// <summary>
        /// Next user ID, starting at 0 on every run. It is not stored in the CSV, so IDs are
        /// renumbered on each start. The removed header row also uses one: a header plus three
        /// users gives IDs 1, 2, 3 and leaves IDcount at 4.
        /// </summary>
        private int IDcount;
        /// <summary>
        /// This list and the one below split the day's check-ins by licence type; StartNewDay
        /// replaces both, and CreateDailyPDF reads both.
        /// </summary>
        private List<UserLogEntry> oneTimeUsersLog;
        private List<UserLogEntry> registeredUsersLog;
        private Checklist preChecklist;
        private Checklist postChecklist;
        private CartPDFHeader cartPDFHeader;
        /// <summary>
        /// userList is the master register. userViewList is what the list box shows: either the
        /// sorted master list or a filtered copy built by txtSearch_TextChanged. Selection indexes
        /// always refer to userViewList.
        /// </summary>
        private BindingList<User> userViewList;
        private List<User> userList;

        public Form1()
        {
            InitializeComponent();
            // A failed licence check only disables the user list and writes two quick-log lines;
            // the day still starts and the window still opens.
            if (!CheckIfPaid())
            {
                listBoxUsers.Enabled = false;
                appentTextToQuickLog("Kan ikke starte program uten lisens ");
                appentTextToQuickLog("Kontakt support@vendor.example for serial ");
            }
            form1 = this;
            // Opens the pre-checklist dialog modally, before the window is maximised and before
            // users are loaded.
            StartNewDay();
            WindowState = FormWindowState.Maximized;
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            userList = ReadUsersFromDisk();
            SyncUserViewList();
        }

        private void SyncUserViewList()
        {
            // Clearing the search fires txtSearch_TextChanged, which binds a filtered copy. This
            // happens first, so the full sorted list bound below replaces that copy.
            txtSearch.Text = "";
            // Sorting by Surname and then Name matches the "Surname Name" text drawn by
            // ListBoxUsersFormat.
            userList = userList.OrderBy(x => x.Surname).ThenBy(x => x.Name).ToList();
            userViewList = new BindingList<User>(userList);
            listBoxUsers.DataSource = userViewList;
            // The Format handler overrides this member, so the shown text is surname first.
            listBoxUsers.DisplayMember = "Name";
        }

        /// <summary>
        /// Overwrites users.csv with a header row and one row per user in userList order. A field
        /// containing a comma or a quote is wrapped in quotes, with inner quotes doubled: A,"B"
        /// becomes "A,""B""". The ID is not written.
        /// </summary>
        public void SaveUsersToDisk()
        {
            using (StreamWriter writer = new StreamWriter(File.Open("users.csv", FileMode.Create), Encoding.UTF8))
            {
                writer.WriteLine("Navn,Etternavn,Fødselsdato,Fører Lisens,Ledsager lisens,Vogn lisens,Klasse,Startnummer,Klubb");
                foreach (User user in userList)
                {
                    writer.WriteLine(string.Join(",", new[] { user.Name, user.Surname, user.BirthDate, user.DriverLicence, user.TrainerLicence, user.WagonLicence, user.Class, user.StartNumber, user.Club }.Select(field => field.Contains(",") || field.Contains("\"") ? "\"" + field.Replace("\"", "\"\"") + "\"" : field)));
                }
                writer.Close();
            }
        }

        /// <summary>
        /// Returns an empty list if users.csv does not exist. Otherwise every line is parsed,
        /// including the header, and the first parsed entry is then dropped, so the header still
        /// uses one ID.
        /// </summary>
        private List<User> ReadUsersFromDisk()
        {
            string fileName = "users.csv";
            if (!File.Exists(fileName))
            {
                return new List<User>();
            }
            string line;
            List<User> users = new List<User>();
            StreamReader reader = new StreamReader(fileName);
            while ((line = reader.ReadLine()) != null)
            {
                users.Add(ImportUser(line));
            }
            if (users.Count > 0)
            {
                users.RemoveAt(0);
            }
            reader.Close();
            return users;
        }

        /// <summary>
        /// Parses one CSV line with TextFieldParser in quoted-field mode, which reverses the
        /// quoting done in SaveUsersToDisk. The line must have at least nine fields, in the column
        /// order of the header, and the user gets the next IDcount.
        /// </summary>
        private User ImportUser(string line)
        {
            User user = new User();
            string[] fields = new TextFieldParser(new StringReader(line)) { Delimiters = new[] { "," }, HasFieldsEnclosedInQuotes = true, TrimWhiteSpace = false }.ReadFields();
            user.Name = fields[0];
            user.Surname = fields[1];
            user.BirthDate = fields[2];
            user.DriverLicence = fields[3];
            user.TrainerLicence = fields[4];
            user.WagonLicence = fields[5];
            user.Class = fields[6];
            user.StartNumber = fields[7];
            user.Club = fields[8];
            user.ID = IDcount;
            IDcount++;
            return user;
        }

        /// <summary>
        /// Prompts for a serial if the key file is missing. If the stored serial then fails, it
        /// prompts once more, and that second check decides the result, so there is one retry at
        /// most.
        /// </summary>
        private bool CheckIfPaid()
        {
            string fileName = "yek";
            if (!File.Exists(fileName))
            {
                InputSerial(fileName);
            }
            if (!ReadAndCheckSerial(fileName))
            {
                InputSerial(fileName);
                return ReadAndCheckSerial(fileName);
            }
            return true;
        }

        /// <summary>
        /// Only the first line of the file counts. It is accepted if it equals the fixed literal or
        /// the machine-bound key from generateKey.
        /// </summary>
        private bool ReadAndCheckSerial(string filename)
        {
            StreamReader reader = new StreamReader(filename);
            string serial = reader.ReadLine();
            reader.Close();
            if (serial == "1337")
            {
                return true;
            }
            if (generateKey() == serial)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The key is the SHA-1 hex of the literal followed by this machine's address. A serial is
        /// therefore valid only on a machine whose first non-empty physical address matches.
        /// </summary>
        private string generateKey()
        {
            return Hash("1337" + getMacAddress());
        }

        /// <summary>
        /// Takes the first network interface whose physical address, as hex digits without
        /// separators, is non-empty. FirstOrDefault yields null when no interface has one.
        /// </summary>
        private static string getMacAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Select(nic => nic.GetPhysicalAddress().ToString())
                .FirstOrDefault(address => address != "");
        }

        /// <summary>
        /// Copies the address to the clipboard as a reference. On OK the entered text overwrites
        /// the key file; any other result leaves the file as it was.
        /// </summary>
        private void InputSerial(string filename)
        {
            MessageForm messageForm = new MessageForm("Mangler eller feil serial kode", "OK", "Kontakt support@vendor.example for kode", "Oppgi:" + getMacAddress() + " som referanse", "referanse er kopiert til utklippstable", "", true);
            Clipboard.SetText(getMacAddress());
            if (messageForm.ShowDialog(this) == DialogResult.OK)
            {
                File.WriteAllText(filename, messageForm.input.Text);
                messageForm.Close();
            }
        }

        /// <summary>
        /// SHA-1 over the UTF-8 bytes, each byte written as two lowercase hex digits (0x0A gives
        /// "0a"), so the result is 40 characters long.
        /// </summary>
        private static string Hash(string input)
        {
            return string.Concat(new SHA1Managed().ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        /// <summary>
        /// Fills the preChecklist object, which StartNewDay creates before calling this. Only an OK
        /// result records anything. Then it adds one Chore per list item with its checked state,
        /// writes the dialog's checklist text to the daily log and sets the responsible label. Any
        /// other result leaves the label unchanged.
        /// </summary>
        private void RunPrecheck()
        {
            preChecklistForm = new preChecklist();
            if (preChecklistForm.ShowDialog(this) == DialogResult.OK)
            {
                this.preChecklist.time = DateTime.Now;
                this.preChecklist.responsible = preChecklistForm.txtResponsible.Text;
                this.preChecklist.comment = preChecklistForm.txtComment.Text;
                for (int index = 0; index < preChecklistForm.checkedListBoxPre.Items.Count; index++)
                {
                    this.preChecklist.chores.Add(new Chore(preChecklistForm.checkedListBoxPre.GetItemChecked(index), preChecklistForm.checkedListBoxPre.Items[index].ToString()));
                }
                appendTextToDailyLogFile(preChecklistForm.checkListText);
                appentTextToQuickLog(DateTime.Now.ToString() + " Sjekkliste tatt av: " + preChecklistForm.txtResponsible.Text);
                lblResponsibleValue.Text = preChecklistForm.txtResponsible.Text;
                preChecklistForm.Close();
            }
        }

        private void ListBoxUsersFormat(object sender, ListControlConvertEventArgs e)
        {
            // Display text is Surname, a space, then Name.
            e.Value = ((User)e.ListItem).Surname + " " + ((User)e.ListItem).Name;
        }

        /// <summary>
        /// The selected index is looked up in userViewList, the list the box is bound to, so it
        /// points at the right user even while a search filter is active. With nothing selected it
        /// shows a prompt and returns null.
        /// </summary>
        private User getSelectedUser()
        {
            if (listBoxUsers.SelectedIndex >= 0)
            {
                return userViewList.ElementAt(listBoxUsers.SelectedIndex);
            }
            MessageBox.Show("Velg bruker");
            return null;
        }

        private void btnEditUser_Click(object sender, EventArgs e)
        {
            User user = getSelectedUser();
            if (user == null) return;
            newUserForm = new FormNewUser();
            // The dialog gets the User object itself; the result is only used to close the dialog.
            newUserForm.StartEditUser(user);
            if (newUserForm.ShowDialog(this) == DialogResult.OK)
            {
                newUserForm.Close();
            }
        }

        private void btnCreateUser_Click(object sender, EventArgs e)
        {
            newUserForm = new FormNewUser();
            newUserForm.StartNewUser();
            if (newUserForm.ShowDialog(this) == DialogResult.OK)
            {
                newUserForm.Close();
            }
        }

        /// <summary>
        /// Removes the user by ID, clears the search and rebinds the sorted list, then rewrites
        /// users.csv.
        /// </summary>
        public void DeleteUser(int id)
        {
            int index = userList.FindIndex(x => x.ID == id);
            userList.RemoveAt(index);
            SyncUserViewList();
            SaveUsersToDisk();
        }

        /// <summary>
        /// Editing replaces the entry that has the same ID. The index is looked up again after the
        /// resort because the user's name change may move it. A new user gets the next ID: with
        /// IDcount 4 the user gets ID 4, IDcount becomes 5, and the lookup for IDcount - 1 finds ID
        /// 4 to select it.
        /// </summary>
        public void SaveUser(User user, bool editing)
        {
            if (editing)
            {
                int index = userList.FindIndex(x => x.ID == user.ID);
                userList[index] = user;
                SyncUserViewList();
                index = userList.FindIndex(x => x.ID == user.ID);
                listBoxUsers.SelectedIndex = index;
            }
            else
            {
                user.ID = IDcount;
                IDcount++;
                userList.Add(user);
                SyncUserViewList();
                int index = userList.FindIndex(x => x.ID == IDcount - 1);
                listBoxUsers.SelectedIndex = index;
            }
            SaveUsersToDisk();
        }

        /// <summary>
        /// Serializes userViewList as XML into userList.bin, so it writes only the users currently
        /// shown, which may be a filtered subset.
        /// </summary>
        public void SaveUsersToFile()
        {
            using (Stream stream = File.Open("userList.bin", FileMode.Create))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(BindingList<User>));
                serializer.Serialize(stream, userViewList);
            }
        }

        /// <summary>
        /// Reads that XML back, sorted by surname and name, into userViewList only. It neither
        /// changes userList nor rebinds the list box; with no file it gives an empty list.
        /// </summary>
        public void GetUsersFromFile()
        {
            if (File.Exists("userList.bin"))
            {
                using (Stream stream = File.Open("userList.bin", FileMode.Open))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(BindingList<User>));
                    BindingList<User> users = (BindingList<User>)serializer.Deserialize(stream);
                    userViewList = new BindingList<User>(users.OrderBy(x => x.Surname).ThenBy(x => x.Name).ToList());
                }
            }
            else
            {
                userViewList = new BindingList<User>();
            }
        }

        /// <summary>
        /// Creates the logs folder and an empty file on the day's first write, then appends the
        /// text as one line. All paths are relative to the working directory.
        /// </summary>
        public void appendTextToDailyLogFile(string text)
        {
            string fileName = getTodaysFileName();
            if (!File.Exists(fileName))
            {
                Directory.CreateDirectory("logs");
                using (File.CreateText(fileName))
                {
                }
            }
            using (StreamWriter writer = File.AppendText(fileName))
            {
                writer.WriteLine(text);
            }
        }

        private string getTodaysFileName()
        {
            DateTime now = DateTime.Now;
            // Day and month are not zero-padded: day 5 of month 3 gives
            // logs\training5-3-<year>.txt. The PDF name in CreateDailyPDF uses the padded
            // dd-MM-yyyy form instead.
            return "logs\\training" + now.Day.ToString() + "-" + now.Month.ToString() + "-" + now.Year.ToString() + ".txt";
        }

        /// <summary>
        /// Case-insensitive substring match against User.ToString, which joins all fields with
        /// spaces, so a query can span fields such as a name followed by a surname. An empty query
        /// matches everyone. Matches keep the sorted userList order in a new list that is not
        /// userList.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            List<User> matches = new List<User>();
            foreach (User user in userList)
            {
                if (user.ToString().ToLower().Contains(txtSearch.Text.ToLower()))
                {
                    matches.Add(user);
                }
            }
            userViewList = new BindingList<User>(matches);
            listBoxUsers.DataSource = userViewList;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The dialog is created before the selection check; with nothing selected it is
            // dropped unshown.
            attendanceForm = new logAttendance();
            User user = getSelectedUser();
            if (user == null) return;
            attendanceForm.populate(user);
            attendanceForm.setForExistingUser();
            DialogResult result = attendanceForm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // false marks a registered user, so the entry goes to registeredUsersLog.
                this.logAttendance(user, false);
                attendanceForm.Close();
                return;
            }
            if (result == DialogResult.Cancel)
            {
                attendanceForm.Close();
            }
        }

        /// <summary>
        /// The one-time user is built by the dialog and is only logged; it is never added to
        /// userList or users.csv.
        /// </summary>
        private void btnEngangsLisens_Click(object sender, EventArgs e)
        {
            attendanceForm = new logAttendance();
            attendanceForm.setForOneTimeUser();
            DialogResult result = attendanceForm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                User user = attendanceForm.getUser();
                this.logAttendance(user, true);
                attendanceForm.Close();
                return;
            }
            if (result == DialogResult.Cancel)
            {
                attendanceForm.Close();
            }
        }

        /// <summary>
        /// Stores a timestamped entry in the matching day list. It writes a full line to the daily
        /// file, using one-time licence labels when oneTimeLicence is set, and a short line to the
        /// on-screen log. Then it raises the counter and updates its label.
        /// </summary>
        private void logAttendance(User u, bool oneTimeLicence)
        {
            if (oneTimeLicence)
            {
                oneTimeUsersLog.Add(new UserLogEntry(u));
            }
            else
            {
                registeredUsersLog.Add(new UserLogEntry(u));
            }
            string logLine = DateTime.Now.ToString();
            logLine = logLine + " Navn:" + u.Name + " " + u.Surname + " FD:" + u.BirthDate + " ";
            if (oneTimeLicence)
            {
                logLine = logLine + "Engangslisens:" + u.DriverLicence + " Ledsagerlisens:" + u.TrainerLicence + " Engangs Vognlisens:" + u.WagonLicence + " Klasse:" + u.Class + " Start nummer:" + u.StartNumber + " Klubb:" + u.Club;
            }
            else
            {
                logLine = logLine + "Førerlisens:" + u.DriverLicence + " Ledsagerlisens:" + u.TrainerLicence + " Vognlisens:" + u.WagonLicence + " Klasse:" + u.Class + " Start nummer:" + u.StartNumber + " Klubb:" + u.Club;
            }
            appentTextToQuickLog(DateTime.Now.ToString() + " " + u.Name + " " + u.Surname + " logget inn");
            appendTextToDailyLogFile(logLine);
            counter++;
            lblCounterValue.Text = counter.ToString();
        }

        /// <summary>
        /// The newest line goes on top. Each call adds one line and trims at most one from the
        /// bottom once there are more than ten lines, which keeps about ten entries visible.
        /// </summary>
        private void appentTextToQuickLog(string v)
        {
            txtLogView.Text = v + Environment.NewLine + txtLogView.Text;
            if (txtLogView.Lines.Count() > 10)
            {
                txtLogView.Text = txtLogView.Text.Remove(txtLogView.Text.LastIndexOf(Environment.NewLine));
            }
        }

        /// <summary>
        /// Opens the input dialog with the current responsible name preselected.
        /// </summary>
        private void btnSwapResponsible_Click(object sender, EventArgs e)
        {
            inputForm = new InputForm();
            inputForm.textBox1.Text = lblResponsibleValue.Text;
            inputForm.textBox1.SelectionStart = 0;
            inputForm.textBox1.SelectionLength = inputForm.textBox1.Text.Length;
            inputForm.textBox1.Focus();
            if (inputForm.ShowDialog(this) == DialogResult.OK)
            {
                // The change is kept in the PDF header with its time, and also written to the
                // label, the daily file and the quick log.
                cartPDFHeader.responsibleSwaps.Add(new ResponsibleSwap(DateTime.Now, inputForm.textBox1.Text));
                lblResponsibleValue.Text = inputForm.textBox1.Text;
                appendTextToDailyLogFile(DateTime.Now.ToString() + "  Ny ansvarlig for trening er nå: " + inputForm.textBox1.Text);
                appentTextToQuickLog(DateTime.Now.ToString() + " Ny ansvarlig:" + inputForm.textBox1.Text);
                inputForm.Close();
                return;
            }
            inputForm.Close();
        }

        /// <summary>
        /// Opens only today's log file, by handing its path to Process.Start; if it has not been
        /// created yet, a message is shown.
        /// </summary>
        private void btnOpenLogFile_Click(object sender, EventArgs e)
        {
            string fileName = getTodaysFileName();
            if (File.Exists(fileName))
            {
                Process.Start(fileName);
                return;
            }
            MessageBox.Show("Cant find file: " + fileName);
        }

        /// <summary>
        /// Only an OK result ends the day. It fills postChecklist and appends a text block to the
        /// daily log: one [X] or [ ] line per item, the comment and an end marker.
        /// </summary>
        private void btnQuitTraining_Click(object sender, EventArgs e)
        {
            postChecklistForm = new PostCheckList();
            postChecklistForm.txtResponsible.Text = lblResponsibleValue.Text;
            DialogResult result = postChecklistForm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                postChecklist.time = DateTime.Now;
                postChecklist.responsible = postChecklistForm.txtResponsible.Text;
                postChecklist.comment = postChecklistForm.txtComment.Text;
                for (int index = 0; index < postChecklistForm.checkedListBoxPost.Items.Count; index++)
                {
                    postChecklist.chores.Add(new Chore(postChecklistForm.checkedListBoxPost.GetItemChecked(index), postChecklistForm.checkedListBoxPost.Items[index].ToString()));
                }
                string text = DateTime.Now.ToString() + "  Ansvarlig for stenging:" + postChecklistForm.txtResponsible.Text + Environment.NewLine;
                for (int index = 0; index < postChecklistForm.checkedListBoxPost.Items.Count; index++)
                {
                    if (postChecklistForm.checkedListBoxPost.GetItemChecked(index))
                    {
                        text += "[X] ";
                    }
                    else
                    {
                        text += "[ ] ";
                    }
                    text = text + postChecklistForm.checkedListBoxPost.Items[index].ToString() + Environment.NewLine;
                }
                text = text + "Kommentar:" + Environment.NewLine + postChecklistForm.txtComment.Text + Environment.NewLine;
                text = text + "Dagen avsluttet!" + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                appendTextToDailyLogFile(text);
                txtLogView.Text = "";
                lblCounterValue.Text = "0";
                postChecklistForm.Close();
                // The stop time and count go into the header before counter is reset, because
                // CreateDailyPDF reads them from there.
                cartPDFHeader.stopTime = DateTime.Now;
                cartPDFHeader.count = counter;
                counter = 0;
                CreateDailyPDF();
                GotoExitScreen();
                return;
            }
            if (result == DialogResult.Cancel)
            {
                postChecklistForm.Close();
            }
        }

        /// <summary>
        /// Hides the main window while the exit dialog is open. OK starts a new day, including a
        /// new pre-checklist, before showing the window again; Abort closes it.
        /// </summary>
        private void GotoExitScreen()
        {
            this.Hide();
            terminationForm = new TerminationForm();
            DialogResult result = terminationForm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                terminationForm.Close();
                StartNewDay();
                Show();
                return;
            }
            if (result == DialogResult.Abort)
            {
                Close();
            }
        }

        /// <summary>
        /// Replaces all per-day state, and the new header's constructor stamps the start time.
        /// preChecklist must exist before RunPrecheck writes into it. The counter is not reset
        /// here; btnQuitTraining_Click does that.
        /// </summary>
        private void StartNewDay()
        {
            oneTimeUsersLog = new List<UserLogEntry>();
            registeredUsersLog = new List<UserLogEntry>();
            this.preChecklist = new Checklist();
            postChecklist = new Checklist();
            cartPDFHeader = new CartPDFHeader();
            RunPrecheck();
        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
        }

        private void lblAbout_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog(this);
            aboutForm.Close();
        }

        private void CreateDailyPDF()
        {
            // The document is built from the header, both attendance lists and both checklists of
            // the day.
            MigraDocCore.DocumentObjectModel.Document document = CartPDFDocument.CreateDocument(cartPDFHeader, oneTimeUsersLog, registeredUsersLog, this.preChecklist, postChecklist);
            // Also writes the document as MigraDoc DDL to one fixed file, which is overwritten on
            // each run.
            DdlWriter.WriteToFile(document, "MigraDoc.mdddl");
            PdfDocumentRenderer renderer = new PdfDocumentRenderer(true) { Document = document };
            renderer.RenderDocument();
            Directory.CreateDirectory("pdfLogs");
            // Four characters from a random file name are added to the dd-MM-yyyy date, so that
            // several reports on the same day get different names.
            string fileName = DateTime.Now.ToString("dd-MM-yyyy") + "-" + Path.GetRandomFileName().Substring(0, 4) + ".pdf";
            renderer.PdfDocument.Save("pdfLogs/" + fileName);
        }

        /// <summary>
        /// One register entry. Every field except ID is a string and is saved as is. ID lives only
        /// in memory and is assigned at load or creation.
        /// </summary>
        [Serializable]
        public class User
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public string Surname { get; set; }
            public string BirthDate { get; set; }
            public string DriverLicence { get; set; }
            public string TrainerLicence { get; set; }
            public string WagonLicence { get; set; }
            public string Class { get; set; }
            public string StartNumber { get; set; }
            public string Club { get; set; }

            /// <summary>
            /// The search in txtSearch_TextChanged matches against this space-joined text, so a
            /// change here changes what a search finds.
            /// </summary>
            public override string ToString()
            {
                return Name + " " + Surname + " " + BirthDate + " " + DriverLicence + " " + TrainerLicence + " " + WagonLicence + " " + Class + " " + StartNumber + " " + Club;
            }
        }

        /// <summary>
        /// The time is taken when the entry is created. The entry holds a reference to the User
        /// object, not a copy.
        /// </summary>
        public class UserLogEntry
        {
            public UserLogEntry(User u)
            {
                user = u;
                time = DateTime.Now;
            }

            public DateTime time { get; set; }
            public User user { get; set; }
        }

        /// <summary>
        /// Filled by RunPrecheck or btnQuitTraining_Click only when their dialog returns OK;
        /// otherwise only the empty chore list exists.
        /// </summary>
        public class Checklist
        {
            public Checklist()
            {
                chores = new List<Chore>();
            }

            public DateTime time { get; set; }
            public string responsible { get; set; }
            public List<Chore> chores { get; set; }
            public string comment { get; set; }
        }

        /// <summary>
        /// startTime is set when StartNewDay creates it. stopTime and count are set only when
        /// training is quit, and responsibleSwaps grows with each accepted swap.
        /// </summary>
        public class CartPDFHeader
        {
            public CartPDFHeader()
            {
                startTime = DateTime.Now;
                responsibleSwaps = new List<ResponsibleSwap>();
            }

            public DateTime startTime { get; set; }
            public DateTime stopTime { get; set; }
            public int count { get; set; }
            public List<ResponsibleSwap> responsibleSwaps { get; set; }
        }

        public class Chore
        {
            public Chore(bool done, string taskname)
            {
                this.done = done;
                this.taskname = taskname;
            }

            public bool done { get; set; }
            public string taskname { get; set; }
        }

        public class ResponsibleSwap
        {
            public ResponsibleSwap(DateTime time, string responsible)
            {
                this.time = time;
                this.responsible = responsible;
            }

            public DateTime time { get; set; }
            public string responsible { get; set; }
        }
    }
}
