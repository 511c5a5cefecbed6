// Stand-in for Aspose.Pdf.Generator (Aspose.Pdf's legacy Generator API): a licensed product, not served.
// Only the members Image2PDFBLL.CombineAndConvert calls. Save hands the work to iTextSharp: a page an
// image, of the PageSetup's size where it is set, else of the image's own size.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text.pdf;

namespace Aspose.Pdf.Generator
{
    public enum ImageFileType { Jpeg }

    public class Paragraph { }

    public class Paragraphs : List<Paragraph> { }

    public class Section
    {
        public Paragraphs Paragraphs { get; } = new Paragraphs();
    }

    public class Sections : List<Section>
    {
        public Section Add()
        {
            Section section = new Section();
            Add(section);
            return section;
        }
    }

    public class PageSetup
    {
        public float PageHeight { get; set; }
        public float PageWidth { get; set; }
    }

    public class ImageInfo
    {
        public string File { get; set; }
        public ImageFileType ImageFileType { get; set; }
    }

    public class Image : Paragraph
    {
        public Image(Section section) { }
        public ImageInfo ImageInfo { get; } = new ImageInfo();
        public float ImageHeight { get { return ImageInfo.File == null ? 0 : iTextSharp.text.Image.GetInstance(ImageInfo.File).Height; } }
        public float ImageWidth { get { return ImageInfo.File == null ? 0 : iTextSharp.text.Image.GetInstance(ImageInfo.File).Width; } }
    }

    public class Pdf
    {
        public Sections Sections { get; } = new Sections();
        public PageSetup PageSetup { get; } = new PageSetup();

        public void Save(string fileName)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document();
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                PdfWriter.GetInstance(document, fs);
                foreach (Image image in Sections.SelectMany(s => s.Paragraphs).OfType<Image>())
                {
                    iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(image.ImageInfo.File);
                    document.SetPageSize(new iTextSharp.text.Rectangle(PageSetup.PageWidth > 0 ? PageSetup.PageWidth : img.Width, PageSetup.PageHeight > 0 ? PageSetup.PageHeight : img.Height));
                    document.SetMargins(0, 0, 0, 0);
                    if (document.IsOpen()) document.NewPage(); else document.Open();
                    img.ScaleToFit(document.PageSize.Width, document.PageSize.Height);
                    img.SetAbsolutePosition(0, 0);
                    document.Add(img);
                }
                document.Close();
            }
        }
    }
}
