using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using A = DocumentFormat.OpenXml.Drawing;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace TorvaNix
{
    /// <summary>Image to PDF, To PDF (Word, Excel, text) and PPT to PDF.</summary>
    public partial class MainForm
    {
        // The custom page size of the image dialog that was confirmed last.
        internal string imageWidth = "";
        internal string imageHeight = "";

        /// <summary>Keeps the custom page size of a confirmed image dialog.</summary>
        internal void KeepImageSize(Form dialog)
        {
            DoImageToPDF.Setting image = dialog as DoImageToPDF.Setting;
            if (image == null) return;
            imageWidth = image.txtCustomWidth.Text.Trim();
            imageHeight = image.txtCustomHeight.Text.Trim();
        }

        /// <summary>The images of the row (OneTo1) or of all rows (NTo1) in one PDF, at the page size of the options.</summary>
        private void RunImageToPDF(Job job)
        {
            DoImageToPDF.Image2PDFBLL bll = new DoImageToPDF.Image2PDFBLL { pageSizeType = pageSizeType, txtWidth = imageWidth, txtHeight = imageHeight };
            if (!bll.CombineAndConvertTif(job.Rows.Select(r => Convert.ToString(r.Cells[0].Value)).ToArray(), job.Output))
                throw new Exception("Cannot convert the image(s) to " + Path.GetFileName(job.Output));
            job.Written.Add(job.Output);
        }

        /// <summary>A Word (.docx), Excel (.xlsx) or text file as a PDF of its text; each sheet a table.</summary>
        private void RunToPDF(Job job)
        {
            string type = Path.GetExtension(job.Input).ToLower();
            if (type != ".docx" && type != ".xlsx" && type != ".txt")
                throw new Exception("Not a .docx, .xlsx or .txt file");
            WritePdf(job, PageSize.A4, (document, writer, font) =>
            {
                if (type == ".txt")
                    document.Add(new Paragraph(File.ReadAllText(job.Input), font));
                else if (type == ".docx")
                    using (WordprocessingDocument word = WordprocessingDocument.Open(job.Input, false))
                        foreach (W.Paragraph paragraph in word.MainDocumentPart.Document.Body.Descendants<W.Paragraph>())
                            document.Add(new Paragraph(paragraph.InnerText, font));
                else
                    using (SpreadsheetDocument book = SpreadsheetDocument.Open(job.Input, false))
                        foreach (S.Sheet sheet in book.WorkbookPart.Workbook.Sheets.Elements<S.Sheet>())
                        {
                            document.Add(new Paragraph(sheet.Name, font));
                            List<Dictionary<int, string>> rows = ((WorksheetPart)book.WorkbookPart.GetPartById(sheet.Id)).Worksheet.Descendants<S.Row>()
                                .Select(row => row.Elements<S.Cell>().Select((cell, i) => new { Column = Column(cell, i), Text = CellText(book, cell) }).ToDictionary(c => c.Column, c => c.Text)).ToList();
                            int columns = rows.SelectMany(r => r.Keys).DefaultIfEmpty(-1).Max() + 1;
                            if (columns == 0) continue;
                            PdfPTable table = new PdfPTable(columns) { WidthPercentage = 100 };
                            foreach (Dictionary<int, string> row in rows)
                                for (int i = 0; i < columns; i++)
                                    table.AddCell(new Phrase(row.ContainsKey(i) ? row[i] : "", font));
                            document.Add(table);
                        }
            });
        }

        /// <summary>A PowerPoint (.pptx) file as a PDF, a page a slide with its text.</summary>
        private void RunPPTToPDF(Job job)
        {
            WritePdf(job, PageSize.A4.Rotate(), (document, writer, font) =>
            {
                using (PresentationDocument show = PresentationDocument.Open(job.Input, false))
                    foreach (DocumentFormat.OpenXml.Presentation.SlideId slide in show.PresentationPart.Presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>())
                    {
                        document.NewPage();
                        writer.PageEmpty = false;
                        foreach (A.Paragraph paragraph in ((SlidePart)show.PresentationPart.GetPartById(slide.RelationshipId)).Slide.Descendants<A.Paragraph>())
                            document.Add(new Paragraph(paragraph.InnerText, font));
                    }
            });
        }

        /// <summary>Writes the row's Output PDF through the action given, in fontChinese (or Helvetica where it has no glyph source).</summary>
        private void WritePdf(Job job, Rectangle size, Action<Document, PdfWriter, Font> write)
        {
            Document document = new Document(size);
            using (FileStream fs = new FileStream(job.Output, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(document, fs);
                document.Open();
                write(document, writer, new Font(WatermarkFont(), 11));
                writer.PageEmpty = false;
                document.Close();
            }
            job.Written.Add(job.Output);
        }

        /// <summary>The column of a cell from its reference ("C7" is 2), or its place in the row when it has none.</summary>
        private static int Column(S.Cell cell, int place)
        {
            return cell.CellReference == null ? place : cell.CellReference.Value.TakeWhile(char.IsLetter).Aggregate(0, (n, c) => n * 26 + char.ToUpper(c) - 'A' + 1) - 1;
        }

        private static string CellText(SpreadsheetDocument book, S.Cell cell)
        {
            if (cell.DataType != null && cell.DataType.Value == S.CellValues.SharedString)
                return book.WorkbookPart.SharedStringTablePart.SharedStringTable.Elements<S.SharedStringItem>().ElementAt(int.Parse(cell.CellValue.Text)).InnerText;
            return cell.CellValue != null ? cell.CellValue.Text : cell.InnerText;
        }
    }
}
