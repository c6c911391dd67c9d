/*
 * Builds, but does not render, a MigraDocCore Document for a one-day report from a header record,
 * an opening and a closing checklist, and two lists of user log-ins. CreateDocument sets up named
 * styles and a single section, then calls the helper methods in a fixed order. Every helper
 * appends headings, paragraphs or tables to document.LastSection, so the order of calls is the
 * order of content on the page. The static constructor sets the only shared state, the image
 * loader that the logo in LogoAndInfo needs. Precheck and Postcheck write fixed checklist text as
 * one paragraph each, with no data input.
 */
using System.Collections.Generic;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes.Charts;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel.Fields;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.Rendering;
using PdfSharpCore.Fonts;
using PdfSharpCore.Utils;
using SixLabors.ImageSharp.PixelFormats;

namespace Gocartlogger
{
    /// <summary>
    /// Holds only static members and keeps no per-document state, so each Document is built
    /// entirely from the arguments passed to CreateDocument.
    /// </summary>
    class CartPDFDocument
    {
        // MigraDocCore loads images through this; it is set once for every caller of CreateDocument.
        static CartPDFDocument()
        {
            // The Rgba32 type argument sets the pixel format ImageSharp decodes into. Placing the
            // assignment in the static constructor makes it run before any static method of this
            // class, including the ImageSource.FromFile call in LogoAndInfo.
            ImageSource.ImageSourceImpl = new ImageSharpImageSource<Rgba32>();
        }

        /// <summary>
        /// Returns the finished object model; rendering it to PDF is left to the caller. The two
        /// lists, the chores of both checklists and cartPDFHeader.responsibleSwaps must not be
        /// null, because the foreach loops and Count checks below would throw on null.
        /// </summary>
        public static Document CreateDocument(Form1.CartPDFHeader cartPDFHeader, List<Form1.UserLogEntry> oneTimeUserLogIn, List<Form1.UserLogEntry> registeredUserLogIn, Form1.Checklist preChecklist, Form1.Checklist postChecklist)
        {
            Document document = new Document();
            document.Info.Title = "Daglig rapport";
            document.Info.Author = "Gokart logger";

            // The style names set here ("Heading1" to "Heading3") are passed as strings by the
            // calls below, so renaming a style here breaks those lookups.
            DefineStyles(document);

            // A new Document has no sections, so this must run before anything reads
            // document.LastSection.
            DefineContentSection(document);


            //Layout av siden
            Section section = document.LastSection;
            // Plain numbers convert to MigraDoc Units in points, so 20 is about 0.7 cm on each
            // side. The widest table below, in LogoAndInfo, is 20 cm across its two columns.
            section.PageSetup.LeftMargin = 20;
            section.PageSetup.RightMargin = 20;
            section.PageSetup.TopMargin = 20;
            section.PageSetup.BottomMargin = 20;


            // Starts with a Heading1 paragraph, which carries PageBreakBefore and KeepWithNext
            // from DefineStyles.
            LogoAndInfo(document, cartPDFHeader);

            //Precheck
            
            document.LastSection.AddParagraph("Pre-sjekkliste", style: "Heading2");
            PrecheckTable(document, preChecklist);

            //Bytte av ansvarlig



            document.LastSection.AddParagraph("Bytte av ansvarlig", style: "Heading2");
            // All responsible swaps share this one paragraph and are separated by line breaks. An
            // empty swap list leaves an empty paragraph under the heading.
            var ansvarlig = document.LastSection.AddParagraph();
            foreach (Form1.ResponsibleSwap responsibleSwap in cartPDFHeader.responsibleSwaps)
            {
                // For a swap to responsible "N" at 14:05, the line reads "Bytte av ansvarlig til N
                // 14:05". The ":" in "HH:mm" is the culture's time separator, not a literal colon.
                ansvarlig.AddText("Bytte av ansvarlig til " + responsibleSwap.responsible + " " + responsibleSwap.time.ToString("HH:mm"));
                ansvarlig.AddLineBreak();
            }

            //Innmeldte brukere
            document.LastSection.AddParagraph("Innmeldte brukere", style: "Heading2");


            // The registered list goes to the ten-column licence table, and the one-time list goes
            // to the eight-column table below. The two tables read different user fields.
            document.LastSection.AddParagraph("Brukere med lisens", style: "Heading3");
            LoggedInUsersTable(document, registeredUserLogIn);


            document.LastSection.AddParagraph("Brukere med engangslisens", style: "Heading3");
            LoggedInOneTimeUsersTable(document, oneTimeUserLogIn);

            //Postcheck
            document.LastSection.AddParagraph("Post-sjekkliste", style: "Heading2");
            PostcheckTable(document,postChecklist);

            return document;
        }

        /// <summary>
        /// Adjusts several predefined styles and adds two new ones, "TextBox" and "TOC". Because
        /// AddStyle creates new named styles, this is meant to run once per Document.
        /// </summary>
        public static void DefineStyles(Document document)
        {
            // Get the predefined style Normal.
            Style style = document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.

            style.Font.Name = "Segoe UI";


            // Heading1 to Heading9 are predefined styles with an outline level. An outline level
            // other than OutlineLevel.BodyText automatically creates the outline (or bookmarks) 
            // in PDF.

            style = document.Styles["Heading1"];
            // These font settings also reach Heading2 and Heading3, which in MigraDoc derive from
            // Heading1 and here override only size, italics and spacing.
            style.Font.Name = "Segoe UI Light";
            style.Font.Size = 16;
            style.Font.Color = Colors.DarkBlue;
            // Each Heading1 paragraph starts a new page. KeepWithNext holds the heading on the
            // same page as the table that follows it.
            style.ParagraphFormat.PageBreakBefore = true;
            style.ParagraphFormat.SpaceAfter = 6;
            style.ParagraphFormat.KeepWithNext = true;

            style = document.Styles["Heading2"];
            style.Font.Size = 14;
            // Heading2 would otherwise inherit Heading1's page break and push every section
            // heading onto its own page.
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;

            style = document.Styles["Heading3"];
            style.Font.Size = 12;
            // Heading3 marks the two user-table captions in italics, which sets them apart from
            // the Heading2 section titles.
            style.Font.Italic = true;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 3;

            style = document.Styles["Header"];
            // Any header text after a tab character is right-aligned at 16 cm.
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);

            style = document.Styles["Footer"];
            // Any footer text after a tab character is centred at 8 cm.
            style.ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);

            // Create a new style called TextBox based on style Normal
            style = document.Styles.AddStyle("TextBox", "Normal");
            style.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
            // Border width and distance are in points. The 3pt distance is the gap between the
            // text and the border.
            style.ParagraphFormat.Borders.Width = 2.5;
            style.ParagraphFormat.Borders.Distance = "3pt";
            style.ParagraphFormat.Shading.Color = Colors.SkyBlue;

            // Create a new style called TOC based on style Normal
            style = document.Styles.AddStyle("TOC", "Normal");
            // The dot leader fills the space between an entry and text tabbed to 16 cm with dots.
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right, TabLeader.Dots);
            style.ParagraphFormat.Font.Color = Colors.Blue;
        }

        //Definerer document
        static void DefineContentSection(Document document)
        {
            // The section returned here becomes document.LastSection, which every other method in
            // this class writes into. StartingNumber 1 makes page-number fields count from 1 in
            // this section.
            Section section = document.AddSection();
            section.PageSetup.StartingNumber = 1;

        }

        //Logo og info i toppen av siden, Først dato, så tabell med info om start og totalen med en logo til høyre
        public static void LogoAndInfo(Document document, Form1.CartPDFHeader cartPDFHeader)
        {
            // In "dd/MM-yyyy", the "/" is replaced by the current culture's date separator, while
            // "-" is printed literally. The result therefore depends on the culture the program
            // runs under.
            document.LastSection.AddParagraph("Rapport for " + cartPDFHeader.startTime.ToString("dd/MM-yyyy"), style: "Heading1");

            Table table = new Table();
            // Width 0 hides the borders, so this two-column table only lays out the text beside
            // the logo.
            table.Borders.Width = 0;
            table.AddColumn(Unit.FromCentimeter(10));
            // The font size is set on the table format, so it applies to every cell, including
            // those in rows added later.
            table.Format.Font.Size = 12;
            table.AddColumn(Unit.FromCentimeter(10));
            Row row = table.AddRow();
            // Bottom alignment lines the three text lines up with the lower edge of the logo in
            // the next cell.
            row.Cells[0].VerticalAlignment = VerticalAlignment.Bottom;
            row.Cells[0].AddParagraph("Åpnet: " + cartPDFHeader.startTime.ToString("HH:mm"));
            row.Cells[0].AddParagraph("Stengte: " + cartPDFHeader.stopTime.ToString("HH:mm"));
            row.Cells[0].AddParagraph("Totalt innmeldte: " + cartPDFHeader.count.ToString() + " stk");
            // The logo is loaded by the bare file name through the ImageSharp source set in the
            // static constructor. At 8 cm wide, it fits inside its 10 cm column.
            var img = row.Cells[1].AddImage(ImageSource.FromFile("logo.png"));
            img.Width = "8cm";
            document.LastSection.Add(table);
        }


        //Precheck. Hardkoder disse inn i. Fine eksempler i docs
        public static void Precheck(Document document)
        {
            // Check states are written as literal "[X]" or "[  ]" text rather than table cells,
            // and the method takes no checklist argument, so its output is always the same.
            Paragraph paragraph = document.LastSection.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Left;

            paragraph.AddFormattedText("Sjekkliste for åpning tatt av Ola Nordmann 21.01.2021 12:02:24", TextFormat.Bold);
            paragraph.AddLineBreak();

            paragraph.AddFormattedText("Kommentar: ", TextFormat.Bold);
            paragraph.AddFormattedText("Åpningen gikk greit dagen tror jeg blir fin, jeg føler meg rask å klar", TextFormat.Italic);
            paragraph.AddLineBreak();


            //Prechecks
            paragraph.AddText("[X] Pixel lys slått av");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] Ta inn Fjernkontroll til pixel-lys,brannslukker og flagg");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] klubbhus ryddet og representabelt for våre leietakere");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] innvendige søppelbøtter tømt.");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] Om kiosk har vært åpen: Elektrisk slått av, kasse låst.");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] Bygg låst, inklusive toalett.Lys avslått");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] Engangslisenser lite igjen ? informer styret.");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] Klubbkarter i representabel stand.Funksjons OK, og rene.");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] Om klubbkarter er benyttet i regnvær, presserver dem med feks WD40");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] Det skal opplyses til styret om mangler ved klubbkarter, evnt tom for drivstoff.");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] Denne datamaskin skal stå på");
            paragraph.AddLineBreak();
        }

        public static void PrecheckTable(Document document, Form1.Checklist preChecklist)
        {
            // The empty paragraph puts a line of space between the Heading2 title and the table.
            document.LastSection.AddParagraph();

            Table table = new Table();
            table.Borders.Width = 0.75;

            // The narrow 0.5 cm column holds only the done mark, which the column format centres.
            // The two columns total 15.5 cm.
            Column column = table.AddColumn(Unit.FromCentimeter(0.5));
            column.Format.Alignment = ParagraphAlignment.Center;

            // The 8pt size is set on the table rather than the column, so it covers both columns
            // regardless of when it is assigned.
            table.Format.Font.Size = 8;

            column = table.AddColumn(Unit.FromCentimeter(15));


            var row = table.AddRow();
            row.Shading.Color = Colors.PaleGoldenrod;
            
            // MergeRight = 1 spans the cell across both columns. Without the merge, this title
            // would wrap inside the 0.5 cm mark column.
            row.Cells[0].AddParagraph("Sjekkliste for åpning tatt av "+preChecklist.responsible +" "+ preChecklist.time.ToString("HH:mm"));
            row.Cells[0].MergeRight = 1;

            row = table.AddRow();
            // A null or empty comment still produces the row, showing only "Kommentar: ".
            row.Cells[0].AddParagraph("Kommentar: "+preChecklist.comment);
            row.Cells[0].MergeRight = 1;
            // Each chore adds one row in list order. Done chores get "X" in the first column, and
            // the rest leave it blank. An empty chore list leaves just the two merged rows.
            foreach (Form1.Chore chore in preChecklist.chores)
            {
                row = table.AddRow();
                if (chore.done)
                {
                    row.Cells[0].AddParagraph("X");
                }
                else
                {
                    row.Cells[0].AddParagraph("");
                }
                row.Cells[1].AddParagraph(chore.taskname);

            }
            document.LastSection.Add(table);
        }


        /// <summary>
        /// Uses the same layout as PrecheckTable; only the title text differs. Layout changes
        /// should be made in both methods to keep the two checklists alike.
        /// </summary>
        public static void PostcheckTable(Document document, Form1.Checklist postChecklist)
        {
            document.LastSection.AddParagraph();

            Table table = new Table();
            table.Borders.Width = 0.75;

            Column column = table.AddColumn(Unit.FromCentimeter(0.5));
            column.Format.Alignment = ParagraphAlignment.Center;

            table.Format.Font.Size = 8;

            column = table.AddColumn(Unit.FromCentimeter(15));


            var row = table.AddRow();
            row.Shading.Color = Colors.PaleGoldenrod;
            // Like the opening table, only the time of day is printed, formatted as "HH:mm", with
            // no date.
            row.Cells[0].AddParagraph("Sjekkliste for stenging tatt av "+postChecklist.responsible+" "+postChecklist.time.ToString("HH:mm"));
            row.Cells[0].MergeRight = 1;

            row = table.AddRow();
            row.Cells[0].AddParagraph("Kommentar: "+postChecklist.comment);
            row.Cells[0].MergeRight = 1;

            foreach (Form1.Chore chore in postChecklist.chores)
            {
                row = table.AddRow();
                if (chore.done)
                {
                    row.Cells[0].AddParagraph("X");
                }
                else
                {
                    row.Cells[0].AddParagraph("");
                }
                row.Cells[1].AddParagraph(chore.taskname);

            }
            document.LastSection.Add(table);
        }

        //Postcheck eksempel
        public static void Postcheck(Document document)
        {
            Paragraph paragraph = document.LastSection.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Left;

            paragraph.AddFormattedText("Sjekkliste for stenging tatt av Ola Nordmann 21.01.2021 20:02:24", TextFormat.Bold);
            paragraph.AddLineBreak();

            paragraph.AddFormattedText("Kommentar: ", TextFormat.Bold);
            paragraph.AddFormattedText("Stengingen gikk greit dagen var fint, alt i orden", TextFormat.Italic);
            paragraph.AddLineBreak();
            // The second line break leaves a blank line between the comment and the checklist
            // lines, which Precheck does not have.
            paragraph.AddLineBreak();

            paragraph.AddText("[X] Pixel lys slått av");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] Ta inn Fjernkontroll til pixel-lys,brannslukker og flagg");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] klubbhus ryddet og representabelt for våre leietakere");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] innvendige søppelbøtter tømt.");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] Om kiosk har vært åpen: Elektrisk slått av, kasse låst.");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] Bygg låst, inklusive toalett.Lys avslått");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] Engangslisenser lite igjen ? informer styret.");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] Klubbkarter i representabel stand.Funksjons OK, og rene.");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] Om klubbkarter er benyttet i regnvær, presserver dem med feks WD40");
            paragraph.AddLineBreak();
            paragraph.AddText("[  ] Det skal opplyses til styret om mangler ved klubbkarter, evnt tom for drivstoff.");
            paragraph.AddLineBreak();
            paragraph.AddText("[X] Denne datamaskin skal stå på");
            paragraph.AddLineBreak();
        }

        //Tabell med innmeldte brukere
        public static void LoggedInUsersTable(Document document, List<Form1.UserLogEntry> registeredUserLogIn)
        {
            document.LastSection.AddParagraph();

            Table table = new Table();
            table.Borders.Width = 0.75;

            table.Format.Font.Size = 8;

            

            // The ten column widths add up to 19.2 cm. The header and data rows index Cells[0] to
            // Cells[9], so adding or removing a column means updating every index and the
            // MergeRight below.
            Column column = table.AddColumn(Unit.FromCentimeter(1));
            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(2.2));
            column = table.AddColumn(Unit.FromCentimeter(1));
            column = table.AddColumn(Unit.FromCentimeter(3));

            var row = table.AddRow();
            row.Shading.Color = Colors.PaleGoldenrod;
            row.Cells[0].AddParagraph("Tid");
            row.Cells[1].AddParagraph("Fornavn");
            row.Cells[2].AddParagraph("Etternavn");
            row.Cells[3].AddParagraph("Fødselsdato");
            row.Cells[4].AddParagraph("Førerlisens");
            row.Cells[5].AddParagraph("Ledsagerlisens");
            row.Cells[6].AddParagraph("Vognlisens");
            row.Cells[7].AddParagraph("Klasse");
            row.Cells[8].AddParagraph("SNR");
            row.Cells[9].AddParagraph("Klubb");
            // An empty list gives one placeholder row instead of a table with only its header.
            if (registeredUserLogIn.Count > 0)
            {
                foreach (Form1.UserLogEntry userEntry in registeredUserLogIn)
                {
                    row = table.AddRow();
                    // Only the log-in time is shown. The user fields go straight into
                    // AddParagraph, so they are strings as stored on the user record.
                    row.Cells[0].AddParagraph(userEntry.time.ToString("HH:mm"));
                    row.Cells[1].AddParagraph(userEntry.user.Name);
                    row.Cells[2].AddParagraph(userEntry.user.Surname);
                    row.Cells[3].AddParagraph(userEntry.user.BirthDate);
                    row.Cells[4].AddParagraph(userEntry.user.DriverLicence);
                    row.Cells[5].AddParagraph(userEntry.user.TrainerLicence);
                    row.Cells[6].AddParagraph(userEntry.user.WagonLicence);
                    row.Cells[7].AddParagraph(userEntry.user.Class);
                    row.Cells[8].AddParagraph(userEntry.user.StartNumber);
                    row.Cells[9].AddParagraph(userEntry.user.Club);


                }
            }
            else
            {
                row = table.AddRow();
                // MergeRight = 9 spans the cell over all ten columns: the cell itself plus nine to
                // its right.
                row.Cells[0].MergeRight = 9;
                row.Cells[0].AddParagraph("Ingen meldt inn");
            }
            document.LastSection.Add(table);
        }

        //Tabell med engangsbrukere
        public static void LoggedInOneTimeUsersTable(Document document, List<Form1.UserLogEntry> oneTimeUserLogIn)
        {
            document.LastSection.AddParagraph();

            Table table = new Table();
            table.Borders.Width = 0.75;

            // The eight column widths add up to 18.2 cm, and the rows use Cells[0] to Cells[7].
            Column column = table.AddColumn(Unit.FromCentimeter(1));
            column = table.AddColumn(Unit.FromCentimeter(2));
            table.Format.Font.Size = 8;

            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(2));
            column = table.AddColumn(Unit.FromCentimeter(3));
            column = table.AddColumn(Unit.FromCentimeter(2.2));
            column = table.AddColumn(Unit.FromCentimeter(4));
            
            var row = table.AddRow();
            row.Shading.Color = Colors.PaleGoldenrod;
            row.Cells[0].AddParagraph("Tid");
            row.Cells[1].AddParagraph("Fornavn");
            row.Cells[2].AddParagraph("Etternavn");
            row.Cells[3].AddParagraph("Fødselsdato");
            row.Cells[4].AddParagraph("Engangslisens");
            row.Cells[5].AddParagraph("Ledsager navn");
            row.Cells[6].AddParagraph("Klasse");
            row.Cells[7].AddParagraph("Klubb");
            // As in the licence table, an empty list produces a single merged "Ingen meldt inn"
            // row.
            if (oneTimeUserLogIn.Count > 0)
            {
                foreach (Form1.UserLogEntry userEntry in oneTimeUserLogIn)
                {
                    row = table.AddRow();
                    row.Cells[0].AddParagraph(userEntry.time.ToString("HH:mm"));
                    row.Cells[1].AddParagraph(userEntry.user.Name);
                    row.Cells[2].AddParagraph(userEntry.user.Surname);
                    row.Cells[3].AddParagraph(userEntry.user.BirthDate);
                    // Under the "Engangslisens" heading, this cell is filled from DriverLicence.
                    // The next one, under "Ledsager navn", is filled from TrainerLicence.
                    row.Cells[4].AddParagraph(userEntry.user.DriverLicence);
                    row.Cells[5].AddParagraph(userEntry.user.TrainerLicence);
                    row.Cells[6].AddParagraph(userEntry.user.Class);
                    row.Cells[7].AddParagraph(userEntry.user.Club);
                }
            }
            else
            {
                row = table.AddRow();
                // MergeRight = 7 covers all eight columns of this table. It differs from the 9
                // used in the ten-column table.
                row.Cells[0].MergeRight = 7;
                row.Cells[0].AddParagraph("Ingen meldt inn");
            }
            document.LastSection.Add(table);
        }
    }



}
