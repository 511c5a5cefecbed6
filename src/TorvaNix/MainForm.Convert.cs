using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DoPDFToPPT;
using iTextSharp.text.pdf;

namespace TorvaNix
{
    /// <summary>PDF to Word, Excel, PowerPoint, image and text: each row through DoPDFToPPT.PDFConverter, unregistered.</summary>
    public partial class MainForm
    {
        internal void RunPDFToWord(Job job) { ConvertPdf(job, FileFormat.Word); }

        internal void RunPDFToExcel(Job job) { ConvertPdf(job, FileFormat.Excel); }

        internal void RunPDFToPPT(Job job) { ConvertPdf(job, FileFormat.PPT); }

        internal void RunPDFToText(Job job) { ConvertPdf(job, FileFormat.Txt); }

        /// <summary>An image a page (name_N.jpg), with the watermark of the settings drawn on it.</summary>
        internal void RunPDFToImage(Job job)
        {
            foreach (string image in ConvertPdf(job, FileFormat.JPG))
                DrawWatermark(image);
        }

        /// <summary>
        /// Converts the pages of the Pages cell (all when empty) of the row's PDF, opened with the user password,
        /// to the Output cell's file with the format's extension; the Output cell shows the progress. Returns the files written.
        /// </summary>
        private List<string> ConvertPdf(Job job, FileFormat format)
        {
            DataGridViewRow row = job.Rows[0];
            string output = FileFormatMgr.CorrectExtension(job.Output, format);
            ConverterFileInfo info = new ConverterFileInfo { SrcFile = job.Input, OutFile = output, OutFormat = format, UserPassWord = UserPass ?? "" };
            PdfReader reader = info.UserPassWord.Length == 0 ? new PdfReader(job.Input) : new PdfReader(job.Input, Encoding.UTF8.GetBytes(info.UserPassWord));
            info.PageList.AddRange(ParsePages(job.Pages, reader.NumberOfPages));
            reader.Close();
            bool finished = false;
            using (PDFConverter converter = new PDFConverter(info, false))
            {
                converter.ProgressChanged += (sender, type, wParam, percent) =>
                {
                    if (type == PDFConverter.MsgProc)
                    {
                        row.Cells[1].Value = output + " (" + percent + "%)";
                        grid.Update();
                    }
                    finished |= type == PDFConverter.MsgFinishProc;
                };
                if (!converter.Start() || !finished)
                    throw new Exception("Not converted: " + Path.GetFileName(job.Input));
            }
            row.Cells[1].Value = output;
            List<string> written = format != FileFormat.JPG ? new List<string> { output }
                : info.PageList.Select(p => Path.Combine(Path.GetDirectoryName(output), Path.GetFileNameWithoutExtension(output) + "_" + p + Path.GetExtension(output))).ToList();
            job.Written.AddRange(written);
            return written;
        }

        /// <summary>Draws the watermark text (size, colour, opacity of the settings) in the middle of an image.</summary>
        private void DrawWatermark(string image)
        {
            if (!IsAddWatermark || wmText.Length == 0) return;
            Bitmap page;
            using (Image file = Image.FromFile(image))
                page = new Bitmap(file);
            // The pages are 72 dots an inch; Mono reads JPEGs and copies bitmaps at 0, which the text watermark
            // cannot take, so it draws on the page itself.
            page.SetResolution(72, 72);
            Watermark.Watermarker marker = new Watermark.Watermarker(page) { Image = page, Font = new Font(FontFamily.GenericSansSerif, wmSize), FontColor = wmColor, Opacity = wmOpacity };
            marker.DrawText(wmText);
            marker.Image.Save(image, ImageFormat.Jpeg);
        }
    }
}
