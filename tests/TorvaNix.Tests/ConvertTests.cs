/*
 * Runs the converter end to end on PDFs made with iTextSharp in a fresh temp folder, then reads
 * the outputs back. The end-to-end tests click a tool tile, add the file, set the output folder
 * and press Start inside UI.Run, which returns the texts of the message boxes shown. They then
 * check the grid row and the output itself, using OpenXml for Office files and plain text
 * otherwise. Other tests call PDFConverter, Watermarker and FileFormatMgr directly. xUnit builds a
 * new instance for each test, so the constructor and Dispose give every test its own folder and
 * remove it afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DoPDFToPPT;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace TorvaNix.Tests
{
    public class ConvertTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each instance's folder name is
        /// new.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "convert" + Guid.NewGuid().ToString("N"));

        public ConvertTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // A recursive delete also removes every output written into the folder. It throws if a
            // file there is still held open, so each test disposes its readers and bitmaps before
            // it ends.
            Directory.Delete(dir, true);
        }

        private string MakePdf(string name, int pages)
        {
            string path = Path.Combine(dir, name);
            // A4 is 595 by 842 points; the image test relies on this size.
            Document document = new Document(PageSize.A4);
            // Document.Close also closes the writer and its FileStream, so the PDF is complete on
            // disk before any converter opens it.
            PdfWriter.GetInstance(document, new FileStream(path, FileMode.Create));
            document.Open();
            for (int i = 1; i <= pages; i++)
            {
                // NewPage comes before every page but the first, so asking for n pages gives
                // exactly n, each holding the one line "Text of page i".
                if (i > 1) document.NewPage();
                document.Add(new Paragraph("Text of page " + i));
            }
            document.Close();
            return path;
        }

        /// <summary>Opens the tool, converts one file into dir\out and returns the message boxes shown.</summary>
        private static System.Collections.Generic.List<string> Convert(MainForm form, Action<object, EventArgs> tile, string pdf, string outDir)
        {
            // Follows the user's order with null sender and arguments: pick the tool, add the
            // file, choose the folder, then press Start.
            tile(null, null);
            form.AddFiles(pdf);
            form.OutputFolder = outDir;
            return UI.Run(() => form.btnStart_Click(null, null));
        }

        [Theory]
        [InlineData("Word", ".docx")]
        [InlineData("Excel", ".xlsx")]
        [InlineData("PPT", ".pptx")]
        [InlineData("Text", ".txt")]
        public void ThreePagePdfBecomesAFileHoldingItsPagesText(string kind, string extension)
        {
            string outDir = Path.Combine(dir, "out");
            using (MainForm form = new MainForm())
            {
                // Binds the form's handler by name, so kind "PPT" gives btnPDFToPPT_Click; a name
                // with no matching method makes CreateDelegate throw.
                var tile = (Action<object, EventArgs>)Delegate.CreateDelegate(typeof(Action<object, EventArgs>), form, "btnPDFTo" + kind + "_Click");
                var shown = Convert(form, tile, MakePdf("three.pdf", 3), outDir);
                // The output keeps the source's base name with the format's extension, so
                // three.pdf becomes out\three.docx.
                string output = Path.Combine(outDir, "three" + extension);
                // Cell 1 of the first row holds the output path, and an empty ErrorText means the
                // row reports no failure.
                Assert.Equal(output, form.grid.Rows[0].Cells[1].Value);
                Assert.Equal("", form.grid.Rows[0].ErrorText);
                Assert.Single(shown);
                string[] pages = Pages(output, extension);
                // Three pages must come back as three entries in page order, each holding only its
                // page's line.
                Assert.Equal(new[] { "Text of page 1", "Text of page 2", "Text of page 3" }, pages);
            }
        }

        /// <summary>The text of each page (sheet, slide) of an output file.</summary>
        private static string[] Pages(string path, string extension)
        {
            switch (extension)
            {
                // Empty paragraphs are dropped because the stub engine puts each page break in a
                // paragraph of its own, whose InnerText is "".
                case ".docx":
                    using (WordprocessingDocument doc = WordprocessingDocument.Open(path, false))
                        return doc.MainDocumentPart.Document.Body.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText).Where(t => t.Length > 0).ToArray();
                case ".xlsx":
                    // A sheet's InnerText joins the texts of all its rows; with one line per page
                    // it equals that line.
                    using (SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false))
                        return doc.WorkbookPart.Workbook.Descendants<DocumentFormat.OpenXml.Spreadsheet.Sheet>().Select(s => doc.WorkbookPart.GetPartById(s.Id).RootElement.InnerText).ToArray();
                case ".pptx":
                    using (PresentationDocument doc = PresentationDocument.Open(path, false))
                        return doc.PresentationPart.Presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>().Select(s => doc.PresentationPart.GetPartById(s.RelationshipId).RootElement.InnerText).ToArray();
                default:
                    // The stub engine's text output separates pages with a blank line
                    // ("\r\n\r\n"), so splitting on it gives one entry per page.
                    return File.ReadAllText(path).Split(new[] { "\r\n\r\n" }, StringSplitOptions.None);
            }
        }

        [Fact]
        public void PdfToImageWritesAPageSizedImageAPageWithTheWatermark()
        {
            string outDir = Path.Combine(dir, "img");
            using (MainForm form = new MainForm())
            {
                using (DoPDFToImage.Setting dialog = new DoPDFToImage.Setting(form))
                {
                    dialog.chkAddWater.Checked = true;
                    dialog.txtWatermark.Text = "SAMPLE";
                    form.KeepWatermark(dialog);
                    dialog.btnOk_Click(null, null);
                }
                Assert.Single(Convert(form, form.btnPDFToImage_Click, MakePdf("three.pdf", 3), outDir));
                Assert.Equal("", form.grid.Rows[0].ErrorText);
                // Image outputs are written one file per page as name_N.ext, and JPEG is the
                // default format, so three pages give three_1.jpg to three_3.jpg.
                Assert.Equal(new[] { "three_1.jpg", "three_2.jpg", "three_3.jpg" }, Directory.GetFiles(outDir).Select(Path.GetFileName).OrderBy(n => n).ToArray());
                using (Bitmap image = new Bitmap(Path.Combine(outDir, "three_2.jpg")))
                {
                    // A4 at 72 dots an inch gives 595 by 842 pixels.
                    Assert.Equal(new Size(595, 842), image.Size);
                    // The page text is drawn from 36 pixels below the top, so one short line stays
                    // far above row 421. Any pixel on that row darker than near-white is therefore
                    // taken as the watermark.
                    bool marked = Enumerable.Range(0, image.Width).Any(x => image.GetPixel(x, image.Height / 2).R < 230);
                    Assert.True(marked);
                }
            }
        }

        /// <summary>
        /// The converter is started twice, and the output is deleted between the two runs. The
        /// final file must therefore come from the second run and hold the three pages once, not
        /// six.
        /// </summary>
        [Fact]
        public void ConverterStartedAgainConvertsEveryPageOnce()
        {
            ConverterFileInfo info = new ConverterFileInfo { SrcFile = MakePdf("three.pdf", 3), OutFile = Path.Combine(dir, "three.txt"), OutFormat = FileFormat.Txt, UserPassWord = "" };
            info.PageList.AddRange(new[] { 1, 2, 3 });
            int finished = 0;
            using (PDFConverter converter = new PDFConverter(info, false))
            {
                // Only MsgFinishProc notices are counted, so 2 means one finish per Start.
                converter.ProgressChanged += (sender, type, wParam, percent) => finished += type == PDFConverter.MsgFinishProc ? 1 : 0;
                Assert.True(converter.Start());
                File.Delete(info.OutFile);
                Assert.True(converter.Start());
            }
            Assert.Equal(2, finished);
            Assert.Equal(new[] { "Text of page 1", "Text of page 2", "Text of page 3" }, Pages(info.OutFile, ".txt"));
        }

        [Fact]
        public void DrawingAWatermarkLeavesTheCallersImageUnturned()
        {
            using (Bitmap page = new Bitmap(200, 100))
            using (Bitmap mark = new Bitmap(40, 10))
            {
                Watermark.Watermarker marker = new Watermark.Watermarker(page) { RotateFlip = RotateFlipType.Rotate90FlipNone };
                marker.DrawImage(mark);
                // A 90-degree turn done in place on the mark would make it 10 by 40, so an
                // unchanged 40 by 10 shows the caller's bitmap was left alone.
                Assert.Equal(new Size(40, 10), mark.Size);
            }
        }

        [Fact]
        public void UnregisteredConverterGivesFiveOfSevenPages()
        {
            string outDir = Path.Combine(dir, "out");
            using (MainForm form = new MainForm())
            {
                Convert(form, form.btnPDFToText_Click, MakePdf("seven.pdf", 7), outDir);
                // Seven source pages give only five entries in the .txt output.
                Assert.Equal(5, Pages(Path.Combine(outDir, "seven.txt"), ".txt").Length);
            }
        }

        [Fact]
        public void FileFormatMgrCorrectsExtensionsAndSkipsFormatsWithoutADetail()
        {
            string folder = Path.Combine(dir, "a");
            // An extension that does not match the format gets the format's extension appended
            // ("report.pdf" becomes "report.pdf.xlsx"). A matching one is kept whatever its case
            // ("r.DOCX" stays).
            Assert.Equal(Path.Combine(folder, "report.pdf.xlsx"), FileFormatMgr.CorrectExtension(Path.Combine(folder, "report.pdf"), FileFormat.Excel));
            Assert.Equal(Path.Combine(folder, "r.DOCX"), FileFormatMgr.CorrectExtension(Path.Combine(folder, "r.DOCX"), FileFormat.Word));
            Assert.Equal("Ppt documents iterator", FileFormatMgr.GetConvertInfo(FileFormat.PPT));
            // A value outside the enum has no format detail. It gives a null plug-in name, an
            // unchanged path and an empty extension.
            FileFormat none = (FileFormat)(-1);
            Assert.Null(FileFormatMgr.GetConvertInfo(none));
            Assert.Equal("r.pdf", FileFormatMgr.CorrectExtension("r.pdf", none));
            Assert.Equal("", FileFormatMgr.GetStandardExtension(none));
        }

        [Fact]
        public void MissingSourceFileIsReportedInItsRow()
        {
            using (MainForm form = new MainForm())
            {
                // The source does not exist. The row's error says "not found", the first message
                // box names the file, and no output is written.
                var shown = Convert(form, form.btnPDFToWord_Click, Path.Combine(dir, "missing.pdf"), Path.Combine(dir, "out"));
                Assert.Contains("not found", form.grid.Rows[0].ErrorText);
                Assert.Contains("missing.pdf", shown[0]);
                Assert.False(File.Exists(Path.Combine(dir, "out", "missing.docx")));
            }
        }
    }
}
