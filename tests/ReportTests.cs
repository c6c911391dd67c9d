/*
 * Checks the tables and paragraphs that CartPDFDocument.CreateDocument puts in the last section of
 * the day report. It builds inputs with fixed values and reads text back from table cells and
 * loose paragraphs by position. One test covers an empty day and one a filled day. The filled test
 * pins the table order: header, opening checklist, registered drivers, one-time drivers, closing
 * checklist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using Xunit;

namespace Gocartlogger.Tests
{
    /// <summary>The day report's rules: what CartPDFDocument.CreateDocument puts in each table.</summary>
    public class ReportTests
    {
        /// <summary>
        /// Each field holds a different value, so every registered-driver column can be checked by
        /// its expected text.
        /// </summary>
        private static readonly Form1.User Driver = new Form1.User { Name = "Ola", Surname = "Nordmann", BirthDate = "01.01.2010", DriverLicence = "F1", TrainerLicence = "L1", WagonLicence = "V1", Class = "Mini", StartNumber = "7", Club = "KNA" };

        /// <summary>
        /// Each bool becomes a chore named "Chore 0", "Chore 1" and so on, with that done flag. The
        /// fixed time 09:05 is what the checklist heading must end with.
        /// </summary>
        private static Form1.Checklist Checklist(string responsible, params bool[] done)
        {
            Form1.Checklist checklist = new Form1.Checklist { responsible = responsible, comment = "Ok", time = new DateTime(2026, 12, 14, 9, 5, 0) };
            checklist.chores.AddRange(done.Select((isDone, index) => new Form1.Chore(isDone, "Chore " + index)));
            return checklist;
        }

        /// <summary>
        /// Only tables are kept, in document order, so the tests can address them by index.
        /// </summary>
        private static List<Table> Tables(Document document) => document.LastSection.Elements.OfType<Table>().ToList();

        /// <summary>
        /// Joins only the plain Text elements of the cell's paragraphs. A cell with no text gives
        /// "", which is how an unticked chore shows.
        /// </summary>
        private static string Text(Table table, int row, int column) =>
            string.Concat(table.Rows[row].Cells[column].Elements.OfType<Paragraph>().SelectMany(paragraph => paragraph.Elements.OfType<Text>()).Select(text => text.Content));

        /// <summary>
        /// Reads paragraphs placed directly in the section, outside any table, which is where
        /// responsible swaps are written.
        /// </summary>
        private static string Swaps(Document document) =>
            string.Concat(document.LastSection.Elements.OfType<Paragraph>().SelectMany(paragraph => paragraph.Elements.OfType<Text>()).Select(text => text.Content));

        [Fact]
        public void EmptyDayGivesOneMergedIngenMeldtInnRowInBothDriverTablesAndNoSwaps()
        {
            Document document = CartPDFDocument.CreateDocument(new Form1.CartPDFHeader(), new List<Form1.UserLogEntry>(), new List<Form1.UserLogEntry>(), Checklist("Kari"), Checklist("Nils"));

            List<Table> tables = Tables(document);
            Assert.Equal(5, tables.Count);
            Assert.Equal(new[] { 2, 2 }, new[] { tables[2].Rows.Count, tables[3].Rows.Count });
            Assert.Equal("Ingen meldt inn", Text(tables[2], 1, 0));
            // MergeRight 9 makes the placeholder span ten columns: column 0 plus the nine driver
            // fields checked in the filled test.
            Assert.Equal(9, tables[2].Rows[1].Cells[0].MergeRight);
            Assert.Equal("Ingen meldt inn", Text(tables[3], 1, 0));
            // MergeRight 7 spans eight columns: column 0 plus the seven one-time driver fields.
            Assert.Equal(7, tables[3].Rows[1].Cells[0].MergeRight);
            Assert.DoesNotContain("Bytte av ansvarlig til", Swaps(document));
        }

        [Fact]
        public void FilledDayListsDriversInTheirTablesSwapsAndMarksDoneChores()
        {
            Form1.CartPDFHeader header = new Form1.CartPDFHeader { count = 2 };
            header.responsibleSwaps.Add(new Form1.ResponsibleSwap(new DateTime(2026, 12, 14, 11, 30, 0), "Nils"));
            List<Form1.UserLogEntry> registered = new List<Form1.UserLogEntry> { new Form1.UserLogEntry(Driver) };
            List<Form1.UserLogEntry> oneTime = new List<Form1.UserLogEntry> { new Form1.UserLogEntry(new Form1.User { Name = "Per", Surname = "Berg", BirthDate = "02.02.2012", DriverLicence = "E5", TrainerLicence = "Far Berg", Class = "Cadet", Club = "GKK" }) };

            // The one-time list is passed before the registered list, yet registered drivers land
            // in tables[2] and one-time drivers in tables[3].
            Document document = CartPDFDocument.CreateDocument(header, oneTime, registered, Checklist("Kari", true, false), Checklist("Nils", false, true));

            List<Table> tables = Tables(document);
            // The total is read from header.count, which here also equals one registered plus one
            // one-time driver.
            Assert.EndsWith("Totalt innmeldte: 2 stk", Text(tables[0], 0, 0));
            Assert.Equal("Sjekkliste for åpning tatt av Kari 09:05", Text(tables[1], 0, 0));
            Assert.Equal("Kommentar: Ok", Text(tables[1], 1, 0));
            // Chores start at row 2, one row each: "X" in column 0 when done, else empty, with the
            // chore name in column 1.
            Assert.Equal(new[] { "X", "Chore 0", "", "Chore 1" }, new[] { Text(tables[1], 2, 0), Text(tables[1], 2, 1), Text(tables[1], 3, 0), Text(tables[1], 3, 1) });
            Assert.Equal(new[] { "Ola", "Nordmann", "01.01.2010", "F1", "L1", "V1", "Mini", "7", "KNA" }, Enumerable.Range(1, 9).Select(column => Text(tables[2], 1, column)));
            Assert.Equal(new[] { "Per", "Berg", "02.02.2012", "E5", "Far Berg", "Cadet", "GKK" }, Enumerable.Range(1, 7).Select(column => Text(tables[3], 1, column)));
            // The closing checklist got (false, true), so its first chore row is blank and its
            // second is ticked.
            Assert.Equal(new[] { "", "X" }, new[] { Text(tables[4], 2, 0), Text(tables[4], 3, 0) });
            Assert.Contains("Bytte av ansvarlig til Nils 11:30", Swaps(document));
        }
    }
}
