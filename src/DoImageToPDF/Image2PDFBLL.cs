/*
 * Builds a PDF from image files. CombineAndConvertTif is the main path. It picks a starting page
 * size from pageSizeType: landscape A4, txtWidth/txtHeight for Custom, the first image's size for
 * First/Default, otherwise portrait A4. It then opens an iTextSharp document on outputFile and
 * draws every frame of every input, in order, at the page's lower-left corner, re-encoded through
 * GetInstance. The public fields must be set before calling, since they are read throughout.
 * CombineAndConvert is a separate Aspose path that places only the first file, as JPEG, on a page
 * sized to it. Both methods return false instead of throwing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

using iTextSharp.text;
using iTextSharp.text.pdf;
using TorvaNix;
namespace DoImageToPDF
{
    public class Image2PDFBLL
    {
        /// <summary>
        /// Chooses the starting page size and the box that frames are shrunk to fit; with Default,
        /// each page is also resized to its own frame and no shrinking is applied.
        /// </summary>
        public TorvaNix.PageSizeType pageSizeType = PageSizeType.Default;

        /// <summary>
        /// Read only for Custom, as the page width and height in PDF points; text that does not
        /// parse falls back to the matching A4 side.
        /// </summary>
        public string txtWidth = "";
        public string txtHeight = "";
        public bool CombineAndConvert(string[] inputFiles, string outputFile)
        {
            try
            {
                // Only inputFiles[0] is used, and an empty array throws here and yields false; the
                // image is declared JPEG whatever its extension.
                Aspose.Pdf.Generator.Pdf pdf1 = new Aspose.Pdf.Generator.Pdf();
                Aspose.Pdf.Generator.Section section1 = pdf1.Sections.Add();
                Aspose.Pdf.Generator.Image image1 = new Aspose.Pdf.Generator.Image(section1);
                image1.ImageInfo.File = inputFiles[0];
                image1.ImageInfo.ImageFileType = Aspose.Pdf.Generator.ImageFileType.Jpeg;
                // The page is given the image's own height and width so the single image fills it.
                pdf1.PageSetup.PageHeight = image1.ImageHeight;
                pdf1.PageSetup.PageWidth = image1.ImageWidth;
                section1.Paragraphs.Add(image1);
                pdf1.Save(outputFile);
                return true;
            }
            catch(Exception)
            { return false; }
           
        }

        /// <summary>
        /// Width and height come from PhysicalDimension first and, if loading that way throws, from
        /// the Bitmap's pixel size; if both fail, the exception reaches the caller. The numbers are
        /// used directly as PDF points.
        /// </summary>
        private void ImageSize(string path, out float imageSizeWidth, out float imageSizeHeight)
        {
            try
            {
                using (System.Drawing.Image image = System.Drawing.Image.FromFile(path))
                {
                    imageSizeWidth = image.PhysicalDimension.Width;
                    imageSizeHeight = image.PhysicalDimension.Height;
                }
            }
            catch (Exception)
            {
                string fileType = path.Substring(path.Length - 4, 4).ToLower();
                using (Bitmap image = new Bitmap(path))
                {
                    imageSizeWidth = image.Width;
                    imageSizeHeight = image.Height;
                }
            }
        }


        public bool CombineAndConvertTif(string[] inputFiles, string outputFile)
        {
            bool isConvert = false;
            try
            {
                using (FileStream fs = new FileStream(outputFile, FileMode.Create,
                                FileAccess.ReadWrite,
                                FileShare.None))
                {

                    float pdfWidth = 1;
                    float pdfHeight = 1;

                    Document document;
                    // With A4H or plain A4, pdfWidth and pdfHeight stay at 1, and the A4 constants
                    // below serve as the fit box instead.
                    if (pageSizeType == PageSizeType.A4H)
                        document = new Document(PageSize.A4.Rotate());
                    else if (pageSizeType == PageSizeType.Custom)
                    {

                        pdfWidth = PageSize.A4.Width;
                        if (!float.TryParse(txtWidth, out pdfWidth)) pdfWidth = PageSize.A4.Width;
                        pdfHeight = PageSize.A4.Height;
                        if (!float.TryParse(txtHeight, out pdfHeight)) pdfHeight = PageSize.A4.Height;
                        iTextSharp.text.Rectangle recta = new iTextSharp.text.Rectangle(pdfWidth, pdfHeight);

                        // Zero margins let an image drawn at (0,0) start at the page's own corner.
                        document = new Document(recta, 0, 0, 0, 0);

                    }
                    else if (pageSizeType == PageSizeType.First || pageSizeType == PageSizeType.Default)
                    {
                        ImageSize(inputFiles[0], out pdfWidth, out pdfHeight);
                        iTextSharp.text.Rectangle recta = new iTextSharp.text.Rectangle(pdfWidth, pdfHeight);
                        document = new Document(recta, 0, 0, 0, 0);
                    }
                    else
                        document = new Document(PageSize.A4);
                    // The writer is bound to the document before Open, because content written
                    // after Open goes through it to fs.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    writer.CompressionLevel = PdfStream.BEST_COMPRESSION;
                    writer.SetFullCompression();
                    document.Open();
                    PdfContentByte cb = writer.DirectContent;

                    foreach (string image in inputFiles)
                    {
                        string fileType = Path.GetExtension(image).ToLower();
                        using (Bitmap bm = new Bitmap(image))
                        {
                            // A multi-page TIFF yields one PDF page per frame; other images yield
                            // one page.
                            int dimensions = GetDimension(bm);
                            for (int k = 0; k < dimensions; k++)
                            {
                                // SetPageSize affects the page begun after it, so NewPage is
                                // called again once the frame's size has been set.
                                document.NewPage();
                                // The frame is selected before reading Width/Height and before
                                // saving, so both reflect frame k.
                                bm.SelectActiveFrame(FrameDimension.Page, k);
                                float pageWidth = bm.Width;
                                float pageHeight = bm.Height;

                                if (pageSizeType == PageSizeType.Default)
                                {
                                    iTextSharp.text.Rectangle recta = new iTextSharp.text.Rectangle(pageWidth, pageHeight);
                                    document.SetPageSize(recta);

                                }
                                document.NewPage();
                                float imageSetWidth;
                                float imageSetHeight;
                                if (pageSizeType == PageSizeType.A4H)
                                {
                                    imageSetWidth = PageSize.A4.Height;
                                    imageSetHeight = PageSize.A4.Width;
                                }
                                else if (pageSizeType == PageSizeType.A4Z)
                                {
                                    imageSetWidth = PageSize.A4.Width;
                                    imageSetHeight = PageSize.A4.Height;
                                }
                                else
                                {
                                    imageSetWidth = pdfWidth;
                                    imageSetHeight = pdfHeight;
                                }

                                float scaleRate = 1;
                                // Shrinks only when the frame exceeds the box, using the smaller
                                // of the two ratios so the whole frame fits. Example: a 1000x500
                                // frame in a 595x842 box gives 842/500=1.684 and 595/1000=0.595,
                                // so the first test sets 0.595, the second fails, and the frame
                                // becomes 595x297.5. Equal ratios set the same value twice.
                                if (pageHeight > imageSetHeight || pageWidth > imageSetWidth)
                                {
                                    if (imageSetHeight / pageHeight >= imageSetWidth / pageWidth)
                                        scaleRate = imageSetWidth / pageWidth;

                                    if (imageSetHeight / pageHeight <= imageSetWidth / pageWidth)
                                        scaleRate = imageSetHeight / pageHeight;
                                }
                                // Default pages already match the frame, so any computed shrink is
                                // undone.
                                if (pageSizeType == PageSizeType.Default)
                                    scaleRate = 1;

                                iTextSharp.text.Image img;
                               
                                // The format is chosen by file extension, not content. Only
                                // .jpg/.jpeg stay JPEG, because GetInstance turns every other
                                // format into PNG.
                                if (fileType == ".tif" ||
                                    fileType == ".tiff")
                                {
                                    try
                                    {
                                        img = GetInstance(bm, ImageFormat.Tiff);
                                    }
                                    catch (Exception)
                                    {
                                        img = GetInstance(bm, ImageFormat.Png);
                                    }

                                }
                                else if
                                    (fileType == ".jpg" ||
                                    fileType == ".jpeg")
                                    img = GetInstance(bm, ImageFormat.Jpeg);
                                else if
                                    (fileType == ".bmp" ||
                                    fileType == ".ico")
                                    img = GetInstance(bm, ImageFormat.Bmp);
                                else
                                    img = GetInstance(bm, ImageFormat.Png);

                                img.ScalePercent(72f / bm.HorizontalResolution * 100);
                                // The drawn size is the image's own width and height times
                                // scaleRate.
                                img.ScaleAbsolute(img.Width * scaleRate, img.Height * scaleRate);
                                // PDF coordinates start at the lower-left, so the frame is
                                // anchored there and any unused space falls above and to the
                                // right.
                                img.SetAbsolutePosition(0, 0);
                                cb.AddImage(img);
                            }
                        }
                    }
                    // Closing the document writes out the last page and finishes the PDF while fs
                    // is still open.
                    document.Close();
                    writer.Close();
                }
                // Reached only when every frame was drawn without an exception.
                isConvert = true;
            }
            catch (Exception)
            {
                isConvert = false;
            }
            return isConvert;
        }

        /// <summary>
        /// The frame selected in the bitmap as an iTextSharp image (the port takes no Bitmap): JPEG as JPEG, the
        /// rest as PNG, since Mono saves a TIFF from its first frame whichever is selected.
        /// </summary>
        private static iTextSharp.text.Image GetInstance(Bitmap bm, ImageFormat format)
        {
            // ToArray copies the buffer, so the bytes outlive the stream disposed here.
            using (MemoryStream ms = new MemoryStream())
            {
                bm.Save(ms, format.Equals(ImageFormat.Jpeg) ? format : ImageFormat.Png);
                return iTextSharp.text.Image.GetInstance(ms.ToArray());
            }
        }

        /// <summary>
        /// Returns the page-frame count, or 1 when the image reports none or the call throws, so
        /// every image gives at least one page.
        /// </summary>
        private int GetDimension(Bitmap bitmap)
        {
            int dimensions = 1;
            try
            {
                dimensions = bitmap.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
            }
            catch (Exception)
            { }
            return dimensions;
        }
    }
}
