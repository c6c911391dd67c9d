/*
 * Drives Form1 end to end through its buttons and dialogs, one test per job, and checks the files,
 * labels, counter and logs it leaves behind. Each test queues dialog handlers with Answer before
 * the click that opens those dialogs, then asserts on seen, the record of shown dialogs and
 * messages. Files such as users.csv, yek, MigraDoc.mdddl and the pdfLogs folder are read by
 * relative path from the working directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Gocartlogger.Tests
{
    /// <summary>One test a job of ../shared/jobs.md, each through Form1 as the program runs it.</summary>
    public class JobTests : Track
    {
        /// <summary>
        /// Expected first line of users.csv; the users.csv assertions either include it or skip
        /// past it with index 1.
        /// </summary>
        private const string Header = "Navn,Etternavn,Fødselsdato,Fører Lisens,Ledsager lisens,Vogn lisens,Klasse,Startnummer,Klubb";

        [Fact]
        public void UnlicensedStartAsksForSerialTwiceThenRunsWithUserListDisabled()
        {
            Start();

            // Two MessageForm entries before preChecklist mean the serial was asked for twice, and
            // the rejected serial is still written to yek.
            Assert.Equal(new[] { "MessageForm", "MessageForm", "preChecklist" }, seen);
            Assert.Equal("feil-serial", File.ReadAllText("yek"));
            // Without a licence the user list is disabled and the quick log records the reason.
            Assert.False(Find<ListBox>("listBoxUsers").Enabled);
            Assert.Contains("Kan ikke starte program uten lisens", QuickLog);
        }

        [Fact]
        public void OpeningChecklistGoesToDailyLogQuickLogAndLabel()
        {
            Start();

            string log = DailyLog();
            // The responsible person comes first, then one [X] or [ ] line per item in list order;
            // Kari Hansen and Alt greit are the opening answers entered during Start.
            Assert.Contains("Ansvarlig for åpning:Kari Hansen" + NL + "[X] Pixel lys slått av" + NL + "[ ] Ta inn Fjernkontroll", log);
            Assert.Contains("[ ] Denne datamaskin skal stå på" + NL + "Kommentar:" + NL + "Alt greit" + NL, log);
            Assert.Contains("Sjekkliste tatt av: Kari Hansen", QuickLog);
            Assert.Equal("Kari Hansen", Find<Label>("lblResponsibleValue").Text);
        }

        [Fact]
        public void NewUsersAreSavedSortedBySurnameAndTheNewOneSelected()
        {
            Start();
            CreateUser("Ola", "Nordmann");
            CreateUser("Per", "Berg");

            // Berg is written before Nordmann although created second, so the file is sorted by
            // surname rather than by insertion order.
            Assert.Equal(new[] { Header, "Per,Berg,01.01.2010,F1,L1,V1,Mini,7,KNA", "Ola,Nordmann,01.01.2010,F1,L1,V1,Mini,7,KNA" }, File.ReadAllLines("users.csv"));
            Assert.Equal(new[] { "Berg", "Nordmann" }, Surnames);
            Assert.Equal("Berg", ((Form1.User)Find<ListBox>("listBoxUsers").SelectedItem).Surname);
        }

        [Fact]
        public void EditAndDeleteRewriteUsersCsv()
        {
            Start();
            CreateUser("Ola", "Nordmann");
            CreateUser("Per", "Berg");

            // The handler is queued before the click, because the edit dialog opens modally during
            // Click.
            Answer(dialog =>
            {
                Find<TextBox>(dialog, "txtClub").Text = "GKK";
                Click(dialog, "btnSave");
            });
            Click("btnEditUser");
            // Index 1 is the first user after the header; only the club changed, and the sort
            // order is kept.
            Assert.Equal("Per,Berg,01.01.2010,F1,L1,V1,Mini,7,GKK", File.ReadAllLines("users.csv")[1]);
            Assert.Equal(new[] { "Berg", "Nordmann" }, Surnames);

            // Berg is still selected, so delete removes its line and leaves only Nordmann under
            // the header.
            Answer(dialog => Click(dialog, "btnDelete"));
            Click("btnEditUser");
            Assert.Equal(new[] { Header, "Ola,Nordmann,01.01.2010,F1,L1,V1,Mini,7,KNA" }, File.ReadAllLines("users.csv"));
        }

        [Fact]
        public void WithNoUserSelectedEditAndLoginSayVelgBrukerAndNothingMore()
        {
            Start();
            // Clearing seen drops the startup dialogs, so only the messages from the two clicks
            // below remain.
            seen.Clear();

            Click("btnEditUser");
            Click("btnLogin");

            Assert.Equal(new[] { "Velg bruker", "Velg bruker" }, seen);
            // Neither click writes users.csv or changes the counter.
            Assert.False(File.Exists("users.csv"));
            Assert.Equal("0", Counter);
        }

        [Fact]
        public void UsersAreReadBackAtTheNextStartInTheSameOrderAndFields()
        {
            Start();
            CreateUser("Ola", "Nordmann");
            CreateUser("Per", "Berg");
            // Disposing ends the first run, so the second Form1 has to load users.csv from disk.
            form.Dispose();

            Start(serialPrompts: 1);

            // User.ToString joins the nine fields with spaces in file order, and the reloaded list
            // keeps the surname order.
            Assert.Equal(new[] { "Per Berg 01.01.2010 F1 L1 V1 Mini 7 KNA", "Ola Nordmann 01.01.2010 F1 L1 V1 Mini 7 KNA" },
                Find<ListBox>("listBoxUsers").Items.Cast<Form1.User>().Select(user => user.ToString()));
        }

        [Fact]
        public void SearchNarrowsTheListAndXShowsAllAgain()
        {
            Start();
            CreateUser("Ola", "Nordmann");
            CreateUser("Per", "Berg");

            // Setting Text alone filters the list, and the upper-case NORD still matches Nordmann.
            Find<TextBox>("txtSearch").Text = "NORD";
            Assert.Equal(new[] { "Nordmann" }, Surnames);

            Click("btnClearSearch");
            Assert.Equal(new[] { "Berg", "Nordmann" }, Surnames);
        }

        [Fact]
        public void RegisteredDriverIsShownReadOnlyLoggedAndCounted()
        {
            Start();
            CreateUser("Ola", "Nordmann");
            // The handler captures what the dialog shows, since the dialog is gone by the time
            // Click returns.
            string shown = null;
            Answer(dialog =>
            {
                TextBox name = Find<TextBox>(dialog, "txtName");
                shown = name.Text + (name.ReadOnly ? " read-only" : "");
                Ok(dialog);
            });

            Click("btnLogin");

            // A read-only name means setForExistingUser was applied to the registered user.
            Assert.Equal("Ola read-only", shown);
            // The daily-log entry starts with a space and labels every field; the counter goes
            // from 0 to 1.
            Assert.Contains(" Navn:Ola Nordmann FD:01.01.2010 Førerlisens:F1 Ledsagerlisens:L1 Vognlisens:V1 Klasse:Mini Start nummer:7 Klubb:KNA" + NL, DailyLog());
            Assert.Contains("Ola Nordmann logget inn", QuickLog);
            Assert.Equal("1", Counter);
        }

        [Fact]
        public void OneTimeDriverIsLoggedWithTheOneTimeWording()
        {
            Start();
            Answer(dialog =>
            {
                Driver(dialog, "Per", "Berg");
                Ok(dialog);
            });

            Click("btnEngangsLisens");

            // The relabelled captions Engangslisens and Engangs Vognlisens become the log labels
            // for the two licence fields.
            Assert.Contains(" Navn:Per Berg FD:01.01.2010 Engangslisens:F1 Ledsagerlisens:L1 Engangs Vognlisens:V1 Klasse:Mini Start nummer:7 Klubb:KNA" + NL, DailyLog());
            Assert.Contains("Per Berg logget inn", QuickLog);
            Assert.Equal("1", Counter);
        }

        [Fact]
        public void SwapOfResponsibleIsShownAndLogged()
        {
            Start();
            Answer(dialog =>
            {
                Find<TextBox>(dialog, "textBox1").Text = "Nils Berg";
                Ok(dialog);
            });

            Click("btnSwapResponsible");

            // The new responsible person appears on the label and in both logs, each with its own
            // wording.
            Assert.Equal("Nils Berg", Find<Label>("lblResponsibleValue").Text);
            Assert.Contains("Ny ansvarlig for trening er nå: Nils Berg", DailyLog());
            Assert.Contains("Ny ansvarlig:Nils Berg", QuickLog);
        }

        [Fact]
        public void OpenLogFileSaysCantFindFileWhenTodayHasNoLog()
        {
            // Answers two serial prompts and cancels the opening checklist, building the form
            // directly instead of through Start.
            Answer(Serial, Serial, Cancel);
            form = new Form1();
            form.Show();

            Click("btnOpenLogFile");

            // The message names a path containing training, which is the daily log for today that
            // was never written.
            Assert.StartsWith("Cant find file: ", seen.Last());
            Assert.Contains("training", seen.Last());
        }

        [Fact]
        public void ClosingTheDayLogsResetsTheCounterWritesThePdfAndStartsANewDay()
        {
            Start();
            CreateUser("Ola", "Nordmann");
            Answer(Ok);
            Click("btnLogin");
            Answer(dialog =>
            {
                Driver(dialog, "Per", "Berg");
                Ok(dialog);
            });
            Click("btnEngangsLisens");
            Answer(dialog =>
            {
                Find<TextBox>(dialog, "textBox1").Text = "Nils Hagen";
                Ok(dialog);
            });
            Click("btnSwapResponsible");
            string closer = null;
            Answer(dialog =>
            {
                closer = Find<TextBox>(dialog, "txtResponsible").Text;
                // Index 10 is the last item, which the [X] assertion below identifies as Denne
                // datamaskin skal stå på.
                Find<CheckedListBox>(dialog, "checkedListBoxPost").SetItemChecked(10, true);
                Find<TextBox>(dialog, "txtComment").Text = "Alt låst";
                Ok(dialog);
            }, dialog => Click(dialog, "btnNewDay"), Precheck("Ny Person"));

            Click("btnQuitTraining");

            // The closing dialog is prefilled with the current responsible person, here Nils Hagen
            // after the swap.
            Assert.Equal("Nils Hagen", closer);
            string log = DailyLog();
            Assert.Contains("Ansvarlig for stenging:Nils Hagen" + NL + "[ ] Pixel lys slått av" + NL, log);
            Assert.Contains("[X] Denne datamaskin skal stå på" + NL + "Kommentar:" + NL + "Alt låst" + NL + "Dagen avsluttet!", log);
            // Closing the day resets the counter to 0 and writes a single PDF.
            Assert.Equal("0", Counter);
            Assert.Single(Directory.GetFiles("pdfLogs", "*.pdf"));
            string report = File.ReadAllText("MigraDoc.mdddl");
            // The report holds both sign-ins, both responsible people, both comments and both
            // surnames.
            foreach (string filled in new[] { "Totalt innmeldte: 2 stk", "åpning tatt av Kari Hansen", "Alt greit", "Bytte av ansvarlig til Nils Hagen", "Nordmann", "Berg", "stenging tatt av Nils Hagen", "Alt låst" })
            {
                Assert.Contains(filled, report);
            }
            // With two sign-ins, the empty-day wording must be absent.
            Assert.DoesNotContain("Ingen meldt inn", report);
            // The last three dialogs confirm the order: closing checklist, end-of-day, then a new
            // opening checklist.
            Assert.Equal(new[] { "PostCheckList", "TerminationForm", "preChecklist" }, seen.Skip(seen.Count - 3));
            Assert.Equal("Ny Person", Find<Label>("lblResponsibleValue").Text);
            Assert.True(form.Visible);
            // A sign-in after the new day starts counting from zero again, giving 1.
            Answer(Ok);
            Click("btnLogin");
            Assert.Equal("1", Counter);
        }

        [Fact]
        public void AbortAfterClosingTheDayEndsTheProgram()
        {
            Start();
            // OK on the closing checklist, then Avslutt program on the end-of-day dialog.
            Answer(Ok, dialog => Click(dialog, "btnExit"));

            Click("btnQuitTraining");

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AboutIsShownAndClosed()
        {
            Start();
            Answer(dialog => Click(dialog, "btnClose"));

            // lblAbout is a Label with no public way to click it, so its protected OnClick is
            // invoked through reflection.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Label>("lblAbout"), new object[] { EventArgs.Empty });

            Assert.Equal("AboutForm", seen.Last());
        }
    }
}
