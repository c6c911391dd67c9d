/*
 * Provides a base for UI tests that run Form1 in a fresh temporary working folder and answer its
 * dialogs from a queue. A WinForms timer fires on the UI thread, including inside modal dialog
 * loops, and hands each newly visible dialog to the next queued answer, or cancels it when the
 * queue is empty. Tests queue answers before the click or constructor that opens the dialogs, in
 * the order the dialogs appear. Parallel test runs are disabled for the assembly because the
 * working directory and the open-forms list are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gocartlogger;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gocartlogger.Tests
{
    /// <summary>
    /// Runs Form1 in an empty working folder and answers the dialogs it opens as a user would: a
    /// WinForms timer, ticking inside each modal loop, hands every new dialog to the next answer in line.
    /// </summary>
    public abstract class Track : IDisposable
    {
        protected static readonly string NL = Environment.NewLine;
        protected Form1 form;
        /// <summary>What each dialog was: the text of a message box, else the dialog's class name.</summary>
        protected readonly List<string> seen = new List<string>();
        /// <summary>
        /// Answers are consumed strictly in order, one per new dialog.
        /// </summary>
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// A dialog stays open across several 20 ms ticks, so this set makes sure each one is
        /// recorded and answered only once.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 20 };
        /// <summary>
        /// A random name gives each test its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string startFolder = Directory.GetCurrentDirectory();

        protected Track()
        {
            Directory.CreateDirectory(folder);
            // The logo is copied before the working folder is switched, so relative paths used
            // during the test resolve inside the new folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logo.png"), Path.Combine(folder, "logo.png"));
            Directory.SetCurrentDirectory(folder);
            timer.Tick += (sender, e) => AnswerNewDialogs();
            timer.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first so no tick runs while forms are being disposed. The
            // original directory is restored before the temporary folder is deleted recursively.
            timer.Stop();
            form?.Dispose();
            Directory.SetCurrentDirectory(startFolder);
            Directory.Delete(folder, true);
        }

        private void AnswerNewDialogs()
        {
            // A snapshot is taken because answering a dialog can close it and change
            // Application.OpenForms during the loop.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                // The main form, hidden forms and dialogs already handled are skipped. HashSet.Add
                // returns false for a dialog that was seen before.
                if (dialog is Form1 || !dialog.Visible || !answered.Add(dialog))
                {
                    continue;
                }
                // Message boxes are recognised by a private instance field msgbox_text read by
                // reflection, and its text is recorded. Any other dialog is recorded by its class
                // name. An empty queue falls back to Cancel.
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.GetType().Name);
                (answers.Count > 0 ? answers.Dequeue() : Cancel)(dialog);
            }
        }

        protected void Answer(params Action<Form>[] next)
        {
            foreach (Action<Form> answer in next)
            {
                answers.Enqueue(answer);
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns that result from ShowDialog.
        /// </summary>
        protected static void Ok(Form dialog) => dialog.DialogResult = DialogResult.OK;

        protected static void Cancel(Form dialog) => dialog.DialogResult = DialogResult.Cancel;

        protected static void Serial(Form dialog)
        {
            // A wrong serial, so the program keeps running unlicensed.
            Find<TextBox>(dialog, "input").Text = "feil-serial";
            Click(dialog, "btnOK");
        }

        /// <summary>Opening checklist by <paramref name="responsible"/>: the first chore ticked, the rest not.</summary>
        protected static Action<Form> Precheck(string responsible) => dialog =>
        {
            Find<TextBox>(dialog, "txtResponsible").Text = responsible;
            Find<TextBox>(dialog, "txtComment").Text = "Alt greit";
            // Ticks only item 0, so the list must hold at least one chore.
            Find<CheckedListBox>(dialog, "checkedListBoxPre").SetItemChecked(0, true);
            Click(dialog, "btnOK");
        };

        /// <summary>Fills the nine driver fields of FormNewUser or logAttendance.</summary>
        protected static void Driver(Form dialog, string name, string surname)
        {
            string[] boxes = { "txtName", "txtSurname", "txtBirthDate", "txtDriverLicence", "txtTrainerLicence", "txtWagonLicence", "txtClass", "txtStartNumber", "txtClub" };
            string[] values = { name, surname, "01.01.2010", "F1", "L1", "V1", "Mini", "7", "KNA" };
            for (int index = 0; index < boxes.Length; index++)
            {
                Find<TextBox>(dialog, boxes[index]).Text = values[index];
            }
        }

        /// <summary>Starts the program unlicensed: a wrong serial at each prompt, then the opening checklist.</summary>
        protected void Start(int serialPrompts = 2)
        {
            // With the default of 2, two serial prompts are answered before the checklist. All
            // answers are queued before the form is created, because the prompts can appear while
            // it is constructed or shown.
            for (int prompt = 0; prompt < serialPrompts; prompt++)
            {
                Answer(Serial);
            }
            Answer(Precheck("Kari Hansen"));
            form = new Form1();
            form.Show();
        }

        protected void CreateUser(string name, string surname)
        {
            // The answer is queued before the click because the click opens a modal dialog that
            // blocks until the timer answers it.
            Answer(dialog =>
            {
                Driver(dialog, name, surname);
                Click(dialog, "btnSave");
            });
            Click("btnCreateUser");
        }

        /// <summary>
        /// Searches all nested controls. Single throws if no control, or more than one, has that
        /// name.
        /// </summary>
        protected static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        protected T Find<T>(string name) where T : Control => Find<T>(form, name);

        protected static void Click(Control parent, string button) => Find<Button>(parent, button).PerformClick();

        protected void Click(string button) => Click(form, button);

        protected string QuickLog => Find<TextBox>("txtLogView").Text;

        protected string Counter => Find<Label>("lblCounterValue").Text;

        /// <summary>
        /// Casts every list item to Form1.User, so an item of any other type throws.
        /// </summary>
        protected IEnumerable<string> Surnames => Find<ListBox>("listBoxUsers").Items.Cast<Form1.User>().Select(user => user.Surname);

        /// <summary>
        /// Expects exactly one matching log file anywhere under the working folder. Zero or several
        /// make Single throw.
        /// </summary>
        protected static string DailyLog() => File.ReadAllText(Directory.GetFiles(".", "*training*.txt", SearchOption.AllDirectories).Single());
    }
}
