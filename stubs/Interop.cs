// Stand-in: nsWSPDF.nsPdfConverter.Interop, the native conversion engine and its plug-ins, which are not rebuilt.
// A plain engine with only what the program calls: it lists a plug-in under each name the program's format
// details ask for, reads the source PDF's pages with iTextSharp, and on each Start(page, page) adds that page's
// text (Word .docx, Excel .xlsx, PowerPoint .pptx through DocumentFormat.OpenXml, plain text) or a page-sized
// image with the page's text drawn on it (image formats) to the output, raising StartPage and then Progress
// with CLOSE (ERROR when the page cannot be added). Close on the output writes the file; image outputs write
// one file a page, name_N.ext. The output kind follows the output file's extension. Options sent through
// ControlIn are accepted and, but for the source's user password, not used.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using iTextSharp.text.pdf;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace nsWSPDF.nsPdfConverter.Interop
{
    public static class Factory
    {
        public static EnumCtrlClass CreateEnumCtrl(string pluginPath)
        {
            return new EnumCtrlClass();
        }
    }

    /// <summary>The plug-ins: PDF as the source; Word, Excel, PowerPoint, image and text as targets.</summary>
    public class EnumCtrlClass : IDisposable
    {
        private static readonly string[] names =
        {
            "PDF-to-HTML", "Word-File(Office 2003)", ".xlsx File Plugin 4.0.0 for pdfFactory Pro 4.0 convert by 702.wma.ppt",
            "Ppt documents iterator", "JPG-Image", "Text"
        };

        public int Reset(string pluginPath) { return names.Length; }

        public ICollection<int> EnumDocuments() { return Enumerable.Range(0, names.Length).ToList(); }

        public DocObjectClass.Info Attrib(int id) { return new DocObjectClass.Info { FileType = id, FileVersion = "1.0", Name = names[id] }; }

        private readonly Dictionary<int, DocObjectClass> documents = new Dictionary<int, DocObjectClass>();

        /// <summary>The plug-in's document, the same one each time it is asked for, as the converter made from it stays.</summary>
        public DocObjectClass this[int id] { get { if (!documents.ContainsKey(id)) documents[id] = new DocObjectClass(); return documents[id]; } }

        public void Convert(DocObjectClass src, DocObjectClass dest, out OperationCtrlClass converter)
        {
            converter = new OperationCtrlClass(src, dest);
        }

        public void Dispose() { }
    }

    /// <summary>A source or target document of a plug-in.</summary>
    public class DocObjectClass
    {
        public enum ControlId
        {
            ID_FILLMACRO_TYPE, ID_DEL_IMGS, ID_DEL_LINKS, ID_ADD_COVER, ID_OUT_DocTagging, ID_OUT_CodeText, ID_OUT_Use_Table_Define,
            ID_SRC_DOC_FitVectorTextToImageMode, ID_OUT_GDI_METAFILE_CodeImg, SetRegisterInfor, SetSourcePWFlag, SetDocPageInfo,
            IgnoreOCRColor, AddWatermarkInPreview, OcrUninit,
            PdfToImage = ID_FILLMACRO_TYPE, HtmlIgnoreImage = ID_DEL_IMGS, HtmlGenerateLink = ID_DEL_LINKS, SetDocumentCoverPath = ID_ADD_COVER
        }
        public enum Capability { CAPABILITY_READ, CAPABILITY_WRITE }
        public enum WSStatus { CLOSE = 1, ERROR = 2 }
        public enum OcrRecognizeLanguages { English }
        public struct FileNamePath { public string FullPath; }
        public struct RegisterInformation { public string FontName; public Point Point; public Size Size; public string Content; }
        public struct OcrUninitResult { public int Result; }
        public struct Info { public int FileType; public string FileVersion; public string Name; }
        public struct PasswordInfo { public string FilePath; public string OwnerPassword; public string UserPassword; public int PageCount; }
        public struct DocumentPage { public string FileName; public int PageCount; }

        private string password = "";
        private string path;
        internal PdfReader Reader;
        private List<KeyValuePair<int, string>> texts;
        private List<SizeF> sizes;

        public void ControlIn<T>(ControlId id, T value)
        {
            if (value is PasswordInfo)
                password = ((PasswordInfo)(object)value).UserPassword ?? "";
        }

        public void ControlInOut<T>(ControlId id, ref T value) { }

        public void Open(string fileName, Capability capability)
        {
            path = fileName;
            if (capability == Capability.CAPABILITY_READ)
                Reader = password.Length == 0 ? new PdfReader(fileName) : new PdfReader(fileName, Encoding.UTF8.GetBytes(password));
            else
            {
                texts = new List<KeyValuePair<int, string>>();
                sizes = new List<SizeF>();
            }
        }

        /// <summary>Adds a page of the source to this output.</summary>
        internal void Add(PdfReader source, int page)
        {
            iTextSharp.text.Rectangle size = source.GetPageSizeWithRotation(page);
            texts.Add(new KeyValuePair<int, string>(page, PageText(source, page)));
            sizes.Add(new SizeF(size.Width, size.Height));
        }

        public void Close()
        {
            if (Reader != null)
                Reader.Close();
            Reader = null;
            if (texts == null)
                return;
            string ext = Path.GetExtension(path).ToLowerInvariant();
            if (ext == ".docx") WriteWord();
            else if (ext == ".xlsx") WriteExcel();
            else if (ext == ".pptx") WritePowerPoint();
            else if (new[] { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" }.Contains(ext)) WriteImages(ext);
            else File.WriteAllText(path, string.Join("\r\n\r\n", texts.Select(t => t.Value)), Encoding.UTF8);
            texts = null;
        }

        /// <summary>The text of a page: the strings its text operators show, a line per text line.</summary>
        private static string PageText(PdfReader reader, int page)
        {
            StringBuilder text = new StringBuilder();
            PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
            List<PdfObject> operands = new List<PdfObject>();
            while (parser.Parse(operands).Count > 0)
            {
                string op = operands[operands.Count - 1].ToString();
                bool newLine = op == "T*" || op == "ET" || op == "'" || op == "\"" || ((op == "Td" || op == "TD") && ((PdfNumber)operands[1]).FloatValue != 0);
                if (newLine && text.Length > 0 && text[text.Length - 1] != '\n')
                    text.Append('\n');
                if (op == "Tj" || op == "'" || op == "\"")
                    text.Append(((PdfString)operands[operands.Count - 2]).ToUnicodeString());
                else if (op == "TJ")
                    foreach (PdfObject item in ((PdfArray)operands[0]).ArrayList)
                        text.Append(item is PdfString ? ((PdfString)item).ToUnicodeString() : ((PdfNumber)item).FloatValue < -200 ? " " : "");
            }
            return text.ToString().Trim();
        }

        private IEnumerable<string> Lines(int index)
        {
            return texts[index].Value.Split('\n');
        }

        private void WriteWord()
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                W.Body body = new W.Body();
                for (int i = 0; i < texts.Count; i++)
                {
                    if (i > 0)
                        body.Append(new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page })));
                    foreach (string line in Lines(i))
                        body.Append(new W.Paragraph(new W.Run(new W.Text(line) { Space = SpaceProcessingModeValues.Preserve })));
                }
                doc.AddMainDocumentPart().Document = new W.Document(body);
            }
        }

        /// <summary>A sheet a page, a row a line.</summary>
        private void WriteExcel()
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart book = doc.AddWorkbookPart();
                S.Sheets sheets = new S.Sheets();
                book.Workbook = new S.Workbook(sheets);
                for (int i = 0; i < texts.Count; i++)
                {
                    WorksheetPart sheet = book.AddNewPart<WorksheetPart>();
                    S.SheetData data = new S.SheetData();
                    uint row = 1;
                    foreach (string line in Lines(i))
                    {
                        S.Cell cell = new S.Cell { CellReference = "A" + row, DataType = S.CellValues.InlineString, InlineString = new S.InlineString(new S.Text(line)) };
                        data.Append(new S.Row(cell) { RowIndex = row++ });
                    }
                    sheet.Worksheet = new S.Worksheet(data);
                    sheets.Append(new S.Sheet { Id = book.GetIdOfPart(sheet), SheetId = (uint)(i + 1), Name = "Page " + texts[i].Key });
                }
            }
        }

        private const string NS = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"";
        private const string EmptyTree = "<p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>";

        /// <summary>A slide a page, of the page's size, with its text in a text box.</summary>
        private void WritePowerPoint()
        {
            using (PresentationDocument doc = PresentationDocument.Create(path, PresentationDocumentType.Presentation))
            {
                PresentationPart presentation = doc.AddPresentationPart();
                SlideMasterPart master = presentation.AddNewPart<SlideMasterPart>("rId1");
                SlideLayoutPart layout = master.AddNewPart<SlideLayoutPart>("rId1");
                ThemePart theme = master.AddNewPart<ThemePart>("rId2");
                Feed(theme, "<a:theme " + NS + " name=\"Plain\"><a:themeElements><a:clrScheme name=\"Plain\"><a:dk1><a:srgbClr val=\"000000\"/></a:dk1><a:lt1><a:srgbClr val=\"FFFFFF\"/></a:lt1>"
                    + "<a:dk2><a:srgbClr val=\"1F497D\"/></a:dk2><a:lt2><a:srgbClr val=\"EEECE1\"/></a:lt2><a:accent1><a:srgbClr val=\"4F81BD\"/></a:accent1><a:accent2><a:srgbClr val=\"C0504D\"/></a:accent2>"
                    + "<a:accent3><a:srgbClr val=\"9BBB59\"/></a:accent3><a:accent4><a:srgbClr val=\"8064A2\"/></a:accent4><a:accent5><a:srgbClr val=\"4BACC6\"/></a:accent5><a:accent6><a:srgbClr val=\"F79646\"/></a:accent6>"
                    + "<a:hlink><a:srgbClr val=\"0000FF\"/></a:hlink><a:folHlink><a:srgbClr val=\"800080\"/></a:folHlink></a:clrScheme><a:fontScheme name=\"Plain\">"
                    + "<a:majorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:majorFont><a:minorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:minorFont></a:fontScheme>"
                    + "<a:fmtScheme name=\"Plain\"><a:fillStyleLst>" + Repeat("<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>") + "</a:fillStyleLst>"
                    + "<a:lnStyleLst>" + Repeat("<a:ln w=\"9525\"><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill></a:ln>") + "</a:lnStyleLst>"
                    + "<a:effectStyleLst>" + Repeat("<a:effectStyle><a:effectLst/></a:effectStyle>") + "</a:effectStyleLst>"
                    + "<a:bgFillStyleLst>" + Repeat("<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>") + "</a:bgFillStyleLst></a:fmtScheme></a:themeElements></a:theme>");
                Feed(master, "<p:sldMaster " + NS + "><p:cSld><p:spTree>" + EmptyTree + "</p:spTree></p:cSld>"
                    + "<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/>"
                    + "<p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rId1\"/></p:sldLayoutIdLst></p:sldMaster>");
                Feed(layout, "<p:sldLayout " + NS + " type=\"blank\"><p:cSld name=\"Blank\"><p:spTree>" + EmptyTree + "</p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>");
                layout.AddPart(master);
                presentation.AddPart(theme);
                StringBuilder ids = new StringBuilder();
                for (int i = 0; i < texts.Count; i++)
                {
                    SlidePart slide = presentation.AddNewPart<SlidePart>();
                    slide.AddPart(layout);
                    long width = (long)(sizes[i].Width * 12700), height = (long)(sizes[i].Height * 12700);
                    string paragraphs = string.Concat(Lines(i).Select(l => "<a:p><a:r><a:rPr lang=\"en-US\" sz=\"1200\"/><a:t>" + SecurityElement.Escape(l) + "</a:t></a:r></a:p>"));
                    Feed(slide, "<p:sld " + NS + "><p:cSld><p:spTree>" + EmptyTree + "<p:sp><p:nvSpPr><p:cNvPr id=\"2\" name=\"Text\"/><p:cNvSpPr txBox=\"1\"/><p:nvPr/></p:nvSpPr>"
                        + "<p:spPr><a:xfrm><a:off x=\"457200\" y=\"457200\"/><a:ext cx=\"" + (width - 914400) + "\" cy=\"" + (height - 914400) + "\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></p:spPr>"
                        + "<p:txBody><a:bodyPr wrap=\"square\"/><a:lstStyle/>" + paragraphs + "</p:txBody></p:sp></p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>");
                    ids.Append("<p:sldId id=\"" + (256 + i) + "\" r:id=\"" + presentation.GetIdOfPart(slide) + "\"/>");
                }
                Feed(presentation, "<p:presentation " + NS + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rId1\"/></p:sldMasterIdLst><p:sldIdLst>" + ids + "</p:sldIdLst>"
                    + "<p:sldSz cx=\"" + (long)(sizes[0].Width * 12700) + "\" cy=\"" + (long)(sizes[0].Height * 12700) + "\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>");
            }
        }

        private static string Repeat(string xml)
        {
            return xml + xml + xml;
        }

        private static void Feed(OpenXmlPart part, string xml)
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                part.FeedData(stream);
        }

        /// <summary>A white page-sized image a page (72 dots an inch) with the page's text drawn on it, as name_N.ext.</summary>
        private void WriteImages(string ext)
        {
            ImageFormat format = ext == ".png" ? ImageFormat.Png : ext == ".bmp" ? ImageFormat.Bmp : ext == ".gif" ? ImageFormat.Gif : ext.StartsWith(".tif") ? ImageFormat.Tiff : ImageFormat.Jpeg;
            for (int i = 0; i < texts.Count; i++)
            {
                using (Bitmap bitmap = new Bitmap(Math.Max(1, (int)sizes[i].Width), Math.Max(1, (int)sizes[i].Height)))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (Font font = new Font(FontFamily.GenericSansSerif, 10))
                {
                    bitmap.SetResolution(72, 72);
                    graphics.Clear(Color.White);
                    graphics.DrawString(texts[i].Value, font, Brushes.Black, new RectangleF(36, 36, bitmap.Width - 72, bitmap.Height - 72));
                    bitmap.Save(Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_" + texts[i].Key + Path.GetExtension(path)), format);
                }
            }
        }
    }

    /// <summary>A running conversion from a source to a target document.</summary>
    public class OperationCtrlClass : IDisposable
    {
        public enum NotifyType { FileFinish, Progress, StartPage }
        public struct NotifyData { public int Info; public int Level; }
        public delegate void RevNotifyHandler(NotifyType NoteType, NotifyData Notify);
        public event RevNotifyHandler Notify;

        private readonly DocObjectClass src;
        private readonly DocObjectClass dest;

        internal OperationCtrlClass(DocObjectClass src, DocObjectClass dest)
        {
            this.src = src;
            this.dest = dest;
        }

        /// <summary>Adds the pages to the target, then reports CLOSE (or ERROR) as Progress.</summary>
        public void Start(int startPage, int endPage)
        {
            int status = (int)DocObjectClass.WSStatus.CLOSE;
            try
            {
                for (int page = startPage; page <= endPage; page++)
                {
                    Raise(NotifyType.StartPage, 0, 0);
                    dest.Add(src.Reader, page);
                    Raise(NotifyType.StartPage, 0, 100);
                }
            }
            catch (Exception)
            {
                status = (int)DocObjectClass.WSStatus.ERROR;
            }
            Raise(NotifyType.Progress, status, 0);
        }

        private void Raise(NotifyType type, int info, int level)
        {
            if (Notify != null)
                Notify(type, new NotifyData { Info = info, Level = level });
        }

        public void Pause() { }

        public void Cancel() { }

        public void Dispose() { }
    }
}
