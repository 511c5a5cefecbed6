/*
 * Runs MainForm's split, merge, insert, delete, extract and rotate tools on small PDFs whose page
 * i reads "name i", so each output can be checked by listing its pages' text in order. MakePdf,
 * PageTexts and PageText are internal static, so other test classes can build and read PDFs the
 * same way. Start opens a tool through its button handler, adds files, sets the output folder, may
 * fill one cell of row 0 and returns the messages from the run. Other tests check the prompts for
 * missing settings and that the chosen watermark and password reach written files.
 */
using System;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace TorvaNix.Tests
{
    public class PageToolsTests : IDisposable
    {
        /// <summary>
        /// The folder is unique per test instance and is deleted with its contents in Dispose.
        /// </summary>
        private readonly string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pagetools-" + Guid.NewGuid().ToString("N"));
        private readonly MainForm form = new MainForm();

        public PageToolsTests()
        {
            Directory.CreateDirectory(dir);
            UI.LaySettingsFiles();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>A PDF whose page i shows "name i".</summary>
        internal static string MakePdf(string dir, string name, int pages)
        {
            string path = System.IO.Path.Combine(dir, name + ".pdf");
            Document document = new Document(PageSize.A4);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, stream);
                document.Open();
                for (int i = 1; i <= pages; i++)
                {
                    // Every page gets its own paragraph, so PageText returns exactly "name i" for
                    // page i.
                    document.NewPage();
                    document.Add(new Paragraph(name + " " + i));
                }
                document.Close();
            }
            return path;
        }

        internal static string[] PageTexts(string path, byte[] password = null)
        {
            // A null password opens an unencrypted file; callers pass bytes only for protected
            // output.
            PdfReader reader = new PdfReader(path, password);
            string[] texts = Enumerable.Range(1, reader.NumberOfPages).Select(p => PageText(reader, p)).ToArray();
            reader.Close();
            return texts;
        }

        /// <summary>The strings that the page's text operators show, words joined by spaces.</summary>
        internal static string PageText(PdfReader reader, int page)
        {
            // Parse fills operands with a command's arguments followed by its operator, and
            // returns an empty list at the end of the stream.
            PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
            System.Collections.Generic.List<PdfObject> operands = new System.Collections.Generic.List<PdfObject>();
            System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
            while (parser.Parse(operands).Count > 0)
            {
                string op = operands[operands.Count - 1].ToString();
                // Tj and ' take their string as the last operand before the operator. " takes word
                // and character spacing first, so its string is still second from the end. TJ's
                // array mixes strings with kerning numbers, and only the strings are joined.
                if (op == "Tj" || op == "'" || op == "\"")
                    shown.Add(((PdfString)operands[operands.Count - 2]).ToString());
                else if (op == "TJ")
                    shown.Add(string.Concat(((PdfArray)operands[0]).ArrayList.OfType<PdfString>().Select(t => t.ToString())));
            }
            // An operator that shows nothing adds nothing, and a page without text yields an empty
            // string.
            return string.Join(" ", shown).Trim();
        }

        private System.Collections.Generic.List<string> Start(Action<MainForm> open, string[] files, int cell = -1, string value = null)
        {
            open(form);
            form.AddFiles(files);
            form.OutputFolder = System.IO.Path.Combine(dir, "out");
            // A cell of -1 leaves the grid alone, for tools that need no cell value.
            if (cell >= 0)
                form.grid.Rows[0].Cells[cell].Value = value;
            return UI.Run(() => form.btnStart_Click(null, null));
        }

        private string Out(string name)
        {
            return System.IO.Path.Combine(dir, "out", name + ".pdf");
        }

        [Fact]
        public void SplitWritesPartsOfTheSplitCellsPages()
        {
            // Split 2 on 5 pages gives a_1 with pages 1-2, a_2 with 3-4 and a_3 with the leftover
            // page 5.
            Start(f => f.btnSplitPDF_Click(null, null), new[] { MakePdf(dir, "a", 5) }, 2, "2");
            Assert.Equal(new[] { "a 1", "a 2" }, PageTexts(Out("a_1")));
            Assert.Equal(new[] { "a 5" }, PageTexts(Out("a_3")));
        }

        [Fact]
        public void MergeJoinsAllRowsInGridOrder()
        {
            // All rows go into one file named after the first row, b.
            Start(f => f.btnMergePDF_Click(null, null), new[] { MakePdf(dir, "b", 1), MakePdf(dir, "a", 2) });
            Assert.Equal(new[] { "b 1", "a 1", "a 2" }, PageTexts(Out("b")));
        }

        [Fact]
        public void InsertPutsTheChosenPdfAfterPageN()
        {
            string inserted = MakePdf(dir, "x", 2);
            form.btnInsertPage_Click(null, null);
            form.AddFiles(MakePdf(dir, "a", 3));
            form.OutputFolder = System.IO.Path.Combine(dir, "out");
            // Cell 2 holds the inserted file and cell 4 the page after which it goes, here after
            // page 1 of a.
            form.grid.Rows[0].Cells[2].Value = inserted;
            form.grid.Rows[0].Cells[4].Value = "1";
            UI.Run(() => form.btnStart_Click(null, null));
            Assert.Equal(new[] { "a 1", "x 1", "x 2", "a 2", "a 3" }, PageTexts(Out("a")));
        }

        [Fact]
        public void DeleteAndExtractFollowThePageList()
        {
            // Deleting 1 and 3-4 from 5 pages leaves 2 and 5. Extracting 4,2 keeps the listed
            // order rather than page order.
            Start(f => f.btnDeletePage_Click(null, null), new[] { MakePdf(dir, "a", 5) }, 4, "1,3-4");
            Assert.Equal(new[] { "a 2", "a 5" }, PageTexts(Out("a")));
            Start(f => f.btnExtractPage_Click(null, null), new[] { MakePdf(dir, "b", 5) }, 4, "4,2");
            Assert.Equal(new[] { "b 4", "b 2" }, PageTexts(Out("b")));
        }

        [Fact]
        public void RotateTurnsTheListedPagesByTheAngleCell()
        {
            form.btnRotatePage_Click(null, null);
            form.AddFiles(MakePdf(dir, "a", 3));
            form.OutputFolder = System.IO.Path.Combine(dir, "out");
            // Cell 3 holds the angle and cell 4 the pages, and unlisted pages keep rotation 0.
            form.grid.Rows[0].Cells[3].Value = "270";
            form.grid.Rows[0].Cells[4].Value = "2";
            UI.Run(() => form.btnStart_Click(null, null));
            PdfReader reader = new PdfReader(Out("a"));
            Assert.Equal(new[] { 0, 270, 0 }, Enumerable.Range(1, 3).Select(reader.GetPageRotation).ToArray());
            reader.Close();
        }

        [Fact]
        public void MissingInputsArePromptedAndABadRowDoesNotStopTheOthers()
        {
            form.btnDeletePage_Click(null, null);
            form.AddFiles(MakePdf(dir, "a", 2));
            // No output folder is set yet, so the run stops at a single prompt for one.
            Assert.Contains(MideLor.BLL.msgSelOutPut, UI.Run(() => form.btnStart_Click(null, null)).Single());

            form.OutputFolder = System.IO.Path.Combine(dir, "out");
            form.AddFiles(System.IO.Path.Combine(dir, "missing.pdf"), MakePdf(dir, "b", 3));
            // Row 0 is a, row 1 the missing file and row 2 b, where page 9 lies beyond b's three
            // pages.
            form.grid.Rows[2].Cells[4].Value = "9";
            // The problems of several rows come back in a single message.
            string shown = UI.Run(() => form.btnStart_Click(null, null)).Single();
            Assert.Contains(MideLor.BLL.strEnterDeletePageNumber, shown);
            Assert.Contains("missing.pdf", shown);
            Assert.Contains("b.pdf", shown);

            // Insert with no PDF chosen fails the row with the prompt to choose the PDF to insert.
            Start(f => f.btnInsertPage_Click(null, null), new[] { MakePdf(dir, "c", 1) });
            Assert.Contains(DoInsertPage.BLL.msgSelInsertedPDF, form.grid.Rows[0].ErrorText);
        }

        [Fact]
        public void WrittenPdfsGetTheWatermarkAndThePasswordOfTheOptions()
        {
            // OK keeps the dialog's choices on the form, so the later run uses them after the
            // dialog is disposed.
            using (Setting setting = new Setting(form))
            {
                setting.chkAddWater.Checked = setting.chkAddPassword.Checked = true;
                setting.txtWatermarkText.Text = "DRAFT";
                setting.txtOwnerPassword.Text = "owner";
                setting.rdoUserPassword.Checked = true;
                setting.txtUserPassword.Text = "user";
                form.KeepWatermark(setting);
                setting.btnOk_Click(null, null);
            }
            Start(f => f.btnExtractPage_Click(null, null), new[] { MakePdf(dir, "a", 2) }, 4, "2");
            // The output opens only with the user password, and its single extracted page carries
            // the watermark text.
            Assert.Throws<BadPasswordException>(() => new PdfReader(Out("a")));
            Assert.Contains("DRAFT", PageTexts(Out("a"), System.Text.Encoding.ASCII.GetBytes("user")).Single());
        }
    }
}
