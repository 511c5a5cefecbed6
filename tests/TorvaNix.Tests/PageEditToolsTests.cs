/*
 * Each test writes small PDFs with iTextSharp, runs one tool on a single grid row and reads the
 * result back. Each test instance owns one MainForm and a temporary folder, and both are released
 * in Dispose. Start fills the row's Split and Pages cells before starting. Confirm feeds a
 * settings dialog through the window, so its choices apply to the next Start. Outputs keep the
 * input's file name in the out subfolder.
 */
using System;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace TorvaNix.Tests
{
    /// <summary>Page numbers, page cut, stitch pages, delete links, add watermark, encryption, remove restriction.</summary>
    public class PageEditToolsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pt2-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// There is one form per test, and each test picks a tool by calling its button handler
        /// first.
        /// </summary>
        private readonly MainForm form = new MainForm();

        public PageEditToolsTests()
        {
            UI.LaySettingsFiles();
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>A PDF of A4 pages, each with its text and a link.</summary>
        private string MakePdf(string name, int pages)
        {
            string path = Path.Combine(dir, name + ".pdf");
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Document document = new Document(PageSize.A4);
                PdfWriter.GetInstance(document, stream);
                document.Open();
                for (int i = 1; i <= pages; i++)
                {
                    document.NewPage();
                    // The anchor gives every page a link annotation, which the link-deletion test
                    // expects to be gone.
                    document.Add(new Paragraph(new Chunk("Page " + i).SetAnchor("http://example.com/" + i)));
                }
                document.Close();
            }
            return path;
        }

        /// <summary>Adds the file, sets the Split and Pages cells, starts; gives the output's path and the messages.</summary>
        private string Start(string input, string split = "", string pages = "")
        {
            form.AddFiles(input);
            form.OutputFolder = Path.Combine(dir, "out");
            // Start always edits row 0, so callers clear the grid before a second Start to make
            // the new row the first.
            form.grid.Rows[0].Cells[2].Value = split;
            form.grid.Rows[0].Cells[4].Value = pages;
            // Exactly one message must be shown per run. The returned path is where the tool
            // writes, and that file need not exist if the row failed.
            Assert.Single(UI.Run(() => form.btnStart_Click(null, null)));
            return Path.Combine(dir, "out", Path.GetFileName(input));
        }

        /// <summary>Shows a settings dialog through the window, as its Settings button does, and fills it and presses OK.</summary>
        private void Confirm<T>(T dialog, Action<T> fill) where T : System.Windows.Forms.Form
        {
            // The handler runs once the dialog appears, and in every caller fill ends by pressing
            // OK, which closes the dialog.
            dialog.Shown += delegate { fill(dialog); };
            form.ShowSetting(dialog);
        }

        private static string Content(PdfReader reader, int page)
        {
            // Reads the raw content stream, so text shows in operator form such as (2)Tj.
            return Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page));
        }

        [Fact]
        public void PageNumbersGoOnTheListedPages()
        {
            form.btnPageNumber_Click(null, null);
            // Only pages 2 and 3 are listed, so page 1 must carry no number while the others show
            // their own page number.
            PdfReader reader = new PdfReader(Start(MakePdf("a", 3), pages: "2-3"));
            Assert.DoesNotContain("(1)Tj", Content(reader, 1));
            Assert.Contains("(2)Tj", Content(reader, 2));
            Assert.Contains("(3)Tj", Content(reader, 3));
        }

        [Fact]
        public void PageCutMakesTwiceThePagesByDefault()
        {
            form.btnPageCut_Click(null, null);
            // The default cut splits each page across its height, so 3 A4 pages become 6 pages of
            // half height and full width.
            PdfReader reader = new PdfReader(Start(MakePdf("a", 3)));
            Assert.Equal(6, reader.NumberOfPages);
            Assert.Equal(PageSize.A4.Height / 2, reader.GetPageSize(1).Height, 1);
            Assert.Equal(PageSize.A4.Width, reader.GetPageSize(6).Width, 1);
        }

        [Fact]
        public void StitchPutsTwoPagesOnASheetByDefault()
        {
            form.btnStitchPage_Click(null, null);
            // Four pages stitched two to a sheet give 2 sheets twice as wide as A4.
            PdfReader reader = new PdfReader(Start(MakePdf("a", 4)));
            Assert.Equal(2, reader.NumberOfPages);
            Assert.Equal(PageSize.A4.Width * 2, reader.GetPageSize(1).Width, 1);
        }

        [Fact]
        public void BadSplitIsARowError()
        {
            form.btnStitchPage_Click(null, null);
            // A Split value that is not a number must fail the row, naming the value, and write
            // nothing.
            string output = Start(MakePdf("a", 2), split: "x");
            Assert.Contains("x", form.grid.Rows[0].ErrorText);
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void LinkDeleteRemovesTheLinksOfAllPages()
        {
            form.btnLinkDelete_Click(null, null);
            PdfReader reader = new PdfReader(Start(MakePdf("a", 2)));
            for (int i = 1; i <= 2; i++)
            {
                PdfArray annots = reader.GetPageN(i).GetAsArray(PdfName.Annots);
                // A page with no Annots entry counts the same as one with an empty array.
                Assert.True(annots == null || annots.Size == 0);
            }
        }

        [Fact]
        public void WatermarkIsStampedOnceWhetherTheOptionIsOnOrNot()
        {
            form.btnAddWatermark_Click(null, null);
            string input = MakePdf("a", 2);
            // The first run has no watermark settings at all, so the row fails.
            Start(input);
            Assert.Contains("No watermark text", form.grid.Rows[0].ErrorText);

            // With the option both off and on, the dialog's text ends up once per page. Splitting
            // on the operator gives 2 parts only for a single occurrence.
            foreach (bool option in new[] { false, true })
            {
                Confirm(new Setting(form), d => { d.chkAddWater.Checked = option; d.txtWatermarkText.Text = "CONFIDENTIAL"; d.btnOk_Click(null, null); });
                form.fontChinese = null; // Helvetica, so that the watermark's text reads as such in the content
                // Clearing the grid puts the next added file back in row 0, the row Start edits.
                form.grid.Rows.Clear();
                PdfReader reader = new PdfReader(Start(input));
                for (int i = 1; i <= 2; i++)
                    Assert.Equal(2, Content(reader, i).Split(new[] { "(CONFIDENTIAL)Tj" }, StringSplitOptions.None).Length);
            }
        }

        [Fact]
        public void TheWatermarkOfADialogWhoseControlNamesDifferFromItsFieldsIsWritten()
        {
            form.btnSplitPDF_Click(null, null);
            Confirm(new DoSplitPDF.Setting(form), d => { d.chkAddWatermark.Checked = true; d.txtWatermarkString.Text = "SPLITMARK"; d.btnOk_Click(null, null); });
            // Split 2 on a 2-page file keeps both pages in the first part, a_1.pdf.
            Start(MakePdf("a", 2), split: "2");
            PdfReader reader = new PdfReader(Path.Combine(dir, "out", "a_1.pdf"));
            Assert.Contains("SPLITMARK", Content(reader, 2));
        }

        [Fact]
        public void TheInsertDialogsWatermarkCanBeReadBackFromTheWrittenPage()
        {
            form.btnInsertPage_Click(null, null);
            Confirm(new DoInsertPage.Setting(form), d => { d.chkAddWater.Checked = true; d.txtWaterText.Text = "INSERTMARK"; d.btnOk_Click(null, null); });
            // Here the Split cell carries the path of the PDF to insert, and Pages gives the page
            // after which it goes.
            PdfReader reader = new PdfReader(Start(MakePdf("a", 1), split: MakePdf("x", 1), pages: "1"));
            Assert.Contains("(INSERTMARK)Tj", Content(reader, 1));
        }

        [Fact]
        public void EncryptionAsksForThePasswordAndNeedsOne()
        {
            form.btnEncryption_Click(null, null);
            string input = MakePdf("a", 1);
            // With no password set up, the row fails with the owner-password message.
            Start(input);
            Assert.Equal(SyriRex.BLL.msgOnwerPassword, form.grid.Rows[0].ErrorText);

            Confirm(new SyriRex.Setting(form), d => { d.chkAddPassword.Checked = true; d.txtOwnerPassword.Text = "owner"; d.rdoUserPassword.Checked = true; d.txtUserPassword.Text = "user"; d.btnOk_Click(null, null); });
            form.grid.Rows.Clear();
            string output = Start(input);
            // The output cannot be opened without the user password, and opening it with that
            // password shows it is still marked encrypted.
            Assert.Throws<BadPasswordException>(() => new PdfReader(output));
            Assert.True(new PdfReader(output, Encoding.UTF8.GetBytes("user")).IsEncrypted());
        }

        [Fact]
        public void RemoveRestrictionNeedsTheRightOwnerPassword()
        {
            string input = MakePdf("a", 1);
            Encrypt(input, "user", "owner");
            form.btnRemoveRestriction_Click(null, null);
            // The wrong password runs first, while no output exists yet, so the later good run
            // cannot upset its check that nothing was written.
            foreach (string password in new[] { "wrong", "owner" })
            {
                Confirm(new DoPasswordRemover.Setting(form), d => { d.chkAddPassword.Checked = true; d.txtOwnerPassword.Text = password; d.btnOk_Click(null, null); });
                form.grid.Rows.Clear();
                string output = Start(input);
                // For the wrong password the output is missing and the row has an error. For the
                // owner password the file is written and the row has no error.
                Assert.Equal(password == "wrong", File.Exists(output) == false);
                Assert.Equal(password == "wrong", form.grid.Rows[0].ErrorText.Length > 0);
            }
            Assert.False(new PdfReader(Path.Combine(dir, "out", "a.pdf")).IsEncrypted());
        }

        private static void Encrypt(string pdf, string user, string owner)
        {
            // Encrypts through MainForm.Rewrite, where true asks for 128-bit strength and
            // permissions 0 grants none.
            MainForm.Rewrite(pdf, null, (reader, stamper) => stamper.SetEncryption(true, user, owner, 0));
        }
    }
}
