/*
 * Drives MainForm's image-to-PDF, document-to-PDF and presentation-to-PDF tools from start to
 * finish. Each test builds its input files in a fresh temporary folder, opens the tool through its
 * button handler, adds the files and sets the output folder. It then presses Start inside UI.Run
 * and reads the written PDFs back with iTextSharp. Settings dialogs are accepted from their Shown
 * event. Page sizes are compared in rounded points, and page text is found by searching the raw
 * content stream, where shown strings appear in PDF string syntax.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using iTextSharp.text.pdf;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace TorvaNix.Tests
{
    public class OfficeToolsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder, and
        /// Dispose deletes it with all its contents, output included.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "office" + Guid.NewGuid().ToString("N"));
        private string Out { get { return Path.Combine(dir, "out"); } }

        public OfficeToolsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // Pages of each output PDF, '|' between files, ',' between pages; the images are a.png (200x100),
        // b.jpg (150x300) and c.tif (frames 120x80 and 90x60).
        [Theory]
        [InlineData("DefaultSize", "ManyToOne", "200x100,150x300,120x80,90x60")]
        [InlineData("FirstImageSize", "OneToOne", "200x100|150x300|120x80,120x80")]
        [InlineData("Custom", "ManyToOne", "300x400,300x400,300x400,300x400")]
        [InlineData("A4Portrait", "OneToOne", "595x842|595x842|595x842,595x842")]
        [InlineData("A4Landscape", "ManyToOne", "842x595,842x595,842x595,842x595")]
        public void ImageToPDFWritesAPageAFrameAtTheChosenSizeInTheChosenMode(string size, string mode, string expected)
        {
            // In OneToOne mode each image file becomes its own PDF. With FirstImageSize every page
            // of a file takes the size of that file's first image, so the TIFF's 90x60 frame lands
            // on a 120x80 page, while DefaultSize keeps each image's own size. Custom takes
            // 300x400 from the text boxes filled below, and the A4 sizes are 595x842 points.
            string tif = Path.Combine(dir, "c.tif");
            WriteTiff(tif, new Size(120, 80), new Size(90, 60));
            using (Bitmap png = Picture(200, 100, Color.Green), jpg = Picture(150, 300, Color.Yellow))
            {
                png.Save(Path.Combine(dir, "a.png"), ImageFormat.Png);
                jpg.Save(Path.Combine(dir, "b.jpg"), ImageFormat.Jpeg);
            }
            using (MainForm form = new MainForm())
            {
                form.btnImageToPDF_Click(null, null);
                form.AddFiles(Path.Combine(dir, "a.png"), Path.Combine(dir, "b.jpg"), tif);
                form.OutputFolder = Out;
                DoImageToPDF.Setting dialog = new DoImageToPDF.Setting(form);
                // The chained assignment checks both the size button and the mode button, each
                // found by its private field name.
                Radio(dialog, size).Checked = Radio(dialog, mode).Checked = true;
                dialog.txtCustomWidth.Text = "300";
                dialog.txtCustomHeight.Text = "400";
                // OK is pressed from the Shown event, so the dialog closes itself with these
                // choices and the test goes on without user input.
                dialog.Shown += delegate { dialog.btnOk_Click(null, null); };
                form.ShowSetting(dialog);

                string[] files = expected.Split('|');
                // Column 1 holds each row's output path. ManyToOne gives all three rows the same
                // path and OneToOne gives three distinct ones, so the count of distinct values
                // must match the count of expected files.
                Assert.Equal(files.Length, form.grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).Distinct().Count());
                UI.Run(() => form.btnStart_Click(null, null));
                // Only the expected PDFs may appear in the output folder.
                Assert.Equal(files.Length, Directory.GetFiles(Out).Length);
                for (int i = 0; i < files.Length; i++)
                {
                    // Row i's output path is read for file i. This holds because OneToOne keeps
                    // the rows in the order the files were added, and ManyToOne checks only row 0.
                    PdfReader reader = new PdfReader(Convert.ToString(form.grid.Rows[i].Cells[1].Value));
                    Assert.Equal(files[i], string.Join(",", Enumerable.Range(1, reader.NumberOfPages).Select(p => reader.GetPageSizeWithRotation(p)).Select(r => Math.Round(r.Width) + "x" + Math.Round(r.Height))));
                    // The last page holds the TIFF's second frame itself.
                    PdfDictionary images = reader.GetPageN(reader.NumberOfPages).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
                    // Only the last file, the one holding the TIFF, is checked. Its last page must
                    // have a single image XObject whose width is 90, the frame's own pixel width,
                    // whatever page size was chosen.
                    if (i == files.Length - 1) Assert.Equal(90, ((PdfDictionary)PdfReader.GetPdfObject(images.Get(images.Keys.Single()))).GetAsNumber(PdfName.Width).IntValue);
                    reader.Close();
                }
            }
        }

        [Fact]
        public void ToPDFWritesTheTextOfWordExcelAndTextFilesAndReportsABadOne()
        {
            // bad.docx gets plain text, so it cannot open as a package and must raise a message
            // while the other three still convert.
            string docx = Path.Combine(dir, "w.docx"), xlsx = Path.Combine(dir, "x.xlsx"), txt = Path.Combine(dir, "t.txt"), bad = Path.Combine(dir, "bad.docx");
            using (WordprocessingDocument word = WordprocessingDocument.Create(docx, WordprocessingDocumentType.Document))
                word.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text("Word text")))));
            using (SpreadsheetDocument book = SpreadsheetDocument.Create(xlsx, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart part = book.AddWorkbookPart();
                // Cell A1 below refers to item 0 of this table by index, so the PDF can only show
                // "Shared cell" if shared strings are resolved.
                part.AddNewPart<SharedStringTablePart>().SharedStringTable = new S.SharedStringTable(new S.SharedStringItem(new S.Text("Shared cell")));
                WorksheetPart sheet = part.AddNewPart<WorksheetPart>();
                sheet.Worksheet = new S.Worksheet(new S.SheetData(new S.Row(
                    new S.Cell { CellReference = "A1", DataType = S.CellValues.SharedString, CellValue = new S.CellValue("0") },
                    new S.Cell { CellReference = "C1", CellValue = new S.CellValue("42") })));
                // The sheet gets a name so the test can look for that name in the output.
                part.Workbook = new S.Workbook(new S.Sheets(new S.Sheet { Name = "Prices", SheetId = 1, Id = part.GetIdOfPart(sheet) }));
            }
            File.WriteAllText(txt, "Plain text");
            File.WriteAllText(bad, "not a package");
            using (MainForm form = new MainForm())
            {
                form.btnToPDF_Click(null, null);
                form.AddFiles(docx, xlsx, txt, bad);
                form.OutputFolder = Out;
                // UI.Run returns the messages raised while Start runs.
                var shown = UI.Run(() => form.btnStart_Click(null, null));
                Assert.Contains("bad.docx", shown.Single());
                // Each input yields a PDF named after it in the output folder, and the checks look
                // at page 1 only.
                Assert.Contains("Word text", Text(Path.Combine(Out, "w.pdf"), 1));
                Assert.Contains("Prices", Text(Path.Combine(Out, "x.pdf"), 1));
                Assert.Contains("Shared cell", Text(Path.Combine(Out, "x.pdf"), 1));
                // The numeric C1 value is looked for as "(42)", a PDF string, so a stray 42
                // elsewhere in the content stream does not count.
                Assert.Contains("(42)", Text(Path.Combine(Out, "x.pdf"), 1));
                Assert.Contains("Plain text", Text(Path.Combine(Out, "t.pdf"), 1));
            }
        }

        [Fact]
        public void PPTToPDFWritesAPageASlideWithItsText()
        {
            string pptx = Path.Combine(dir, "s.pptx");
            using (PresentationDocument show = PresentationDocument.Create(pptx, PresentationDocumentType.Presentation))
            {
                PresentationPart part = show.AddPresentationPart();
                P.SlideIdList slides = new P.SlideIdList();
                part.Presentation = new P.Presentation(slides);
                // Slide ids start at 256, the lowest value the presentation format allows, and
                // each slide takes the next one.
                uint id = 256;
                foreach (string text in new[] { "First slide", "Second slide" })
                {
                    SlidePart slide = part.AddNewPart<SlidePart>();
                    slide.Slide = new P.Slide(new P.CommonSlideData(new P.ShapeTree(new P.Shape(new P.TextBody(new A.BodyProperties(), new A.Paragraph(new A.Run(new A.Text(text))))))));
                    // The order of this list gives the slide order that the second page is checked
                    // against.
                    slides.Append(new P.SlideId { Id = id++, RelationshipId = part.GetIdOfPart(slide) });
                }
            }
            using (MainForm form = new MainForm())
            {
                form.btnPPTToPDF_Click(null, null);
                form.AddFiles(pptx);
                form.OutputFolder = Out;
                UI.Run(() => form.btnStart_Click(null, null));
                string pdf = Path.Combine(Out, "s.pdf");
                Assert.Equal(2, new PdfReader(pdf).NumberOfPages);
                Assert.Contains("Second slide", Text(pdf, 2));
            }
        }

        private static Bitmap Picture(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }

        /// <summary>An uncompressed RGB TIFF with a page a size given (System.Drawing under Mono cannot add frames).</summary>
        private static void WriteTiff(string path, params Size[] pages)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // Writes the header, then the offset 8 of the first directory, which directly
                // follows the eight header bytes.
                w.Write(0x002A4949);
                w.Write(8);
                for (int i = 0; i < pages.Length; i++)
                {
                    // bits is where the three bits-per-sample values go, just past the directory:
                    // 2 bytes of entry count, ten 12-byte entries and the 4-byte next-directory
                    // offset. The pixels follow those 6 bytes, at 3 bytes each. For the first
                    // 120x80 frame at position 8: bits = 8+2+120+4 = 134, pixels = 140, count =
                    // 28800.
                    int bits = (int)w.BaseStream.Position + 2 + 10 * 12 + 4, pixels = bits + 6, count = pages[i].Width * pages[i].Height * 3;
                    w.Write((short)10);
                    // tag, type, count, value: width, height, bits a sample, no compression, RGB, strip, samples, rows, bytes, chunky
                    int[] entries = { 256, 3, 1, pages[i].Width, 257, 3, 1, pages[i].Height, 258, 3, 3, bits, 259, 3, 1, 1, 262, 3, 1, 2, 273, 4, 1, pixels, 277, 3, 1, 3, 278, 3, 1, pages[i].Height, 279, 4, 1, count, 284, 3, 1, 1 };
                    // Each entry is a 2-byte tag, a 2-byte type, a 4-byte count and a 4-byte
                    // value. A one-short value written as an int lands in the first two bytes of
                    // the field in little-endian order, where TIFF expects it. The bits-per-sample
                    // entry has count 3, so its value is the offset bits rather than the numbers.
                    for (int e = 0; e < entries.Length; e += 4)
                    {
                        w.Write((short)entries[e]);
                        w.Write((short)entries[e + 1]);
                        w.Write(entries[e + 2]);
                        w.Write(entries[e + 3]);
                    }
                    // The next-directory offset is the byte after this frame's pixels, 140 + 28800
                    // = 28940 for the first frame, or 0 on the last frame to end the chain.
                    w.Write(i == pages.Length - 1 ? 0 : pixels + count);
                    // Three 8s as 16-bit values fill the 6 bytes at offset bits.
                    w.Write(new short[] { 8, 8, 8 }.SelectMany(BitConverter.GetBytes).ToArray());
                    // Each frame is a single shade, 100 * i in every channel.
                    w.Write(Enumerable.Repeat((byte)(100 * i), count).ToArray());
                }
            }
        }

        private static RadioButton Radio(Form dialog, string name)
        {
            // Looks up the private control field named rdo plus the given name. A name with no
            // such field makes GetField return null, and the GetValue call then throws.
            return (RadioButton)dialog.GetType().GetField("rdo" + name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        }

        private static string Text(string pdf, int page)
        {
            PdfReader reader = new PdfReader(pdf);
            // Returns the page's raw content stream as ASCII, not extracted text, so callers
            // search for strings as they appear in the drawing operators.
            string text = Encoding.ASCII.GetString(reader.GetPageContent(page));
            reader.Close();
            return text;
        }
    }
}
