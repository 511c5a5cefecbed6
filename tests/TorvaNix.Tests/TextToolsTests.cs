/*
 * Runs the delete-text and replace-text tools on small PDFs built with iTextSharp and checks the
 * text of the files they write. Each instance gets its own temporary folder with an out subfolder,
 * removed on dispose. MakePdf writes the input, and Start loads it into the form's grid and
 * presses Start while UI.Run closes and records message boxes. Text then reads back the result,
 * which carries the input's name in the out folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace TorvaNix.Tests
{
    public class TextToolsTests : IDisposable
    {
        /// <summary>
        /// The GUID keeps folders apart, and xUnit creates one instance per test, so each test
        /// starts with an empty out folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "TextTools" + Guid.NewGuid().ToString("N"));

        public TextToolsTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "out"));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>A one-page PDF in Helvetica: two paragraphs, or what draw writes into a text block.</summary>
        private string MakePdf(string name, Action<PdfContentByte, BaseFont> draw = null)
        {
            string path = Path.Combine(dir, name);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Document document = new Document();
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                document.Open();
                BaseFont font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, false);
                // Without draw, each paragraph becomes its own text string; with draw, the
                // callback runs inside one BeginText/EndText block starting at (50, 700), so it
                // can split a phrase over several text operators.
                if (draw == null)
                {
                    document.Add(new Paragraph("Hello brave world", new Font(font, 12)));
                    document.Add(new Paragraph("Second line", new Font(font, 12)));
                }
                else
                {
                    PdfContentByte content = writer.DirectContent;
                    content.BeginText();
                    content.SetFontAndSize(font, 12);
                    content.SetTextMatrix(50, 700);
                    draw(content, font);
                    content.EndText();
                }
                document.Close();
            }
            return path;
        }

        /// <summary>The text the page shows: its content's strings, in order.</summary>
        private static string Text(string pdf)
        {
            PdfReader reader = new PdfReader(pdf);
            // ISO-8859-1 maps each byte to one char, so the raw content stream survives as a
            // string for the regex.
            string content = Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(1));
            reader.Close();
            // Joins the body of every parenthesized literal string and skips over escaped
            // characters, keeping them as written. For example, the strings "Hello brave world"
            // and "Second line" yield "Hello brave worldSecond line", and the kerning numbers in
            // TJ arrays are dropped.
            return string.Concat(Regex.Matches(content, @"\(((?:\\.|[^\\)])*)\)").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        private static System.Collections.Generic.List<string> Start(MainForm form, string dir, string pdf, string find, string replacement)
        {
            form.AddFiles(pdf);
            form.OutputFolder = Path.Combine(dir, "out");
            // The file just added is the last row; cells 2 and 3 hold the text to find and its
            // replacement, and the returned list holds the message box texts.
            int row = form.grid.Rows.Count - 1;
            form.grid.Rows[row].Cells[2].Value = find;
            form.grid.Rows[row].Cells[3].Value = replacement;
            return UI.Run(() => form.btnStart_Click(null, null));
        }

        [Fact]
        public void DeleteTextRemovesTheWord()
        {
            string pdf = MakePdf("delete.pdf");
            using (MainForm form = new MainForm())
            {
                form.btnDeleteText_Click(null, null);
                var shown = Start(form, dir, pdf, "brave ", "");
                Assert.Contains(DoPDFTextDelete.BLL.msgComplete, shown.Single());
                Assert.Equal("", form.grid.Rows[0].ErrorText);
            }
            // The input file is left as it was; only the copy in out loses the word.
            Assert.Equal("Hello brave worldSecond line", Text(pdf));
            Assert.Equal("Hello worldSecond line", Text(Path.Combine(dir, "out", "delete.pdf")));
        }

        [Fact]
        public void ReplaceTextPutsTheReplacement()
        {
            string pdf = MakePdf("replace.pdf");
            using (MainForm form = new MainForm())
            {
                form.btnReplaceText_Click(null, null);
                Start(form, dir, pdf, "brave", "bold");
            }
            Assert.Equal("Hello bold worldSecond line", Text(Path.Combine(dir, "out", "replace.pdf")));
        }

        [Fact]
        public void ReplaceTextFindsTextSplitAcrossOperators()
        {
            string pdf = MakePdf("split.pdf", (content, font) =>
            {
                content.ShowText("Hello br");
                content.ShowText("ave ne");
                // Joined, the operators read "Hello brave new world". "brave new w" starts in the
                // first string, covers the second and ends inside the array's first string, so
                // replacing it gives "Hello big world".
                PdfTextArray array = new PdfTextArray("w w");
                array.Add(-20f);
                array.Add("orld");
                content.ShowText(array);
            });
            using (MainForm form = new MainForm())
            {
                form.btnReplaceText_Click(null, null);
                Start(form, dir, pdf, "brave new w", "big w");
            }
            Assert.Equal("Hello big world", Text(Path.Combine(dir, "out", "split.pdf")));
        }

        [Fact]
        public void AbsentTextOrNoTextToFindIsReportedAndNothingIsWritten()
        {
            string pdf = MakePdf("absent.pdf");
            using (MainForm form = new MainForm())
            {
                form.btnDeleteText_Click(null, null);
                form.AddFiles(pdf);
                // Row 0 gets a find text absent from the PDF, and Start adds the same file again
                // as a last row with an empty find text, so one run reports both cases in one
                // message box.
                form.grid.Rows[0].Cells[2].Value = "missing";
                var shown = Start(form, dir, pdf, "", "");
                Assert.Contains("absent.pdf: Text not found, file unchanged: missing", shown.Single());
                Assert.Contains("absent.pdf: No text to find", shown.Single());
                Assert.StartsWith("Text not found", form.grid.Rows[0].ErrorText);
            }
            // Neither row produced output, so no file with the input's name was written.
            Assert.False(File.Exists(Path.Combine(dir, "out", "absent.pdf")));
        }
    }
}
