using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TorvaNix
{
    /// <summary>The work of the tiles page numbers, page cut, stitch pages, delete links, add watermark, encryption and remove restriction.</summary>
    public partial class MainForm
    {
        /// <summary>Writes the page's number near the bottom centre of the listed pages (all when the Pages cell is empty).</summary>
        internal void RunPageNumber(Job job)
        {
            Stamp(job, null, (reader, stamper) =>
            {
                BaseFont font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, false);
                foreach (int page in ParsePages(job.Pages, reader.NumberOfPages))
                {
                    Rectangle size = reader.GetPageSizeWithRotation(page);
                    PdfContentByte over = stamper.GetOverContent(page);
                    over.BeginText();
                    over.SetFontAndSize(font, 12);
                    over.ShowTextAligned(Element.ALIGN_CENTER, page.ToString(), size.Left + size.Width / 2, size.Bottom + 20, 0);
                    over.EndText();
                }
            });
            job.Written.Add(job.Output);
        }

        /// <summary>Cuts each page into N equal horizontal strips (Split cell, default 2), top first, each a page of the output.</summary>
        internal void RunPageCut(Job job)
        {
            int parts = PartCount(job.Split);
            WritePages(job, (reader, writer, document) =>
            {
                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    Rectangle size = reader.GetPageSize(i);
                    PdfImportedPage page = writer.GetImportedPage(reader, i);
                    float height = size.Height / parts;
                    for (int k = 0; k < parts; k++)
                    {
                        document.SetPageSize(new Rectangle(size.Width, height));
                        document.NewPage();
                        writer.DirectContent.AddTemplate(page, -size.Left, -(size.Bottom + size.Height - (k + 1) * height));
                    }
                }
            });
        }

        /// <summary>Puts N consecutive pages (Split cell, default 2) side by side on one sheet.</summary>
        internal void RunStitchPage(Job job)
        {
            int count = PartCount(job.Split);
            WritePages(job, (reader, writer, document) =>
            {
                for (int first = 1; first <= reader.NumberOfPages; first += count)
                {
                    List<int> pages = Enumerable.Range(first, Math.Min(count, reader.NumberOfPages - first + 1)).ToList();
                    document.SetPageSize(new Rectangle(pages.Sum(p => reader.GetPageSize(p).Width), pages.Max(p => reader.GetPageSize(p).Height)));
                    document.NewPage();
                    float x = 0;
                    foreach (int p in pages)
                    {
                        Rectangle size = reader.GetPageSize(p);
                        writer.DirectContent.AddTemplate(writer.GetImportedPage(reader, p), x - size.Left, -size.Bottom);
                        x += size.Width;
                    }
                }
            });
        }

        /// <summary>Removes the /Link annotations of the listed pages (all when the Pages cell is empty).</summary>
        internal void RunLinkDelete(Job job)
        {
            Stamp(job, null, (reader, stamper) =>
            {
                foreach (int page in ParsePages(job.Pages, reader.NumberOfPages))
                {
                    PdfDictionary dictionary = reader.GetPageN(page);
                    PdfArray annots = dictionary.GetAsArray(PdfName.Annots);
                    if (annots == null) continue;
                    PdfArray kept = new PdfArray();
                    for (int i = 0; i < annots.Size; i++)
                        if (!PdfName.Link.Equals(annots.GetAsDict(i).GetAsName(PdfName.Subtype)))
                            kept.Add(annots[i]);
                    dictionary.Put(PdfName.Annots, kept);
                }
            });
            job.Written.Add(job.Output);
        }

        /// <summary>Stamps the kept watermark on every page; Finish stamps it instead when the watermark option is on.</summary>
        internal void RunAddWatermark(Job job)
        {
            if (wmText.Length == 0)
                throw new Exception("No watermark text: enter one in the settings.");
            if (IsAddWatermark)
                File.Copy(job.Input, job.Output, true);
            else
                Stamp(job, null, StampWatermark);
            job.Written.Add(job.Output);
        }

        /// <summary>Copies the file; Finish encrypts it with the dialog's passwords and permissions (IsAddPassword).</summary>
        internal void RunEncryption(Job job)
        {
            if (!IsAddPassword || string.IsNullOrEmpty(OwnerPass))
                throw new Exception(SyriRex.BLL.msgOnwerPassword);
            File.Copy(job.Input, job.Output, true);
            job.Written.Add(job.Output);
        }

        /// <summary>
        /// Writes the file again without password and restrictions, opened with the dialog's owner password (or none).
        /// The dialog gives that password through the encryption option, so the file is not handed to Finish
        /// (which would encrypt it again); the watermark option is applied here.
        /// </summary>
        internal void RunRemoveRestriction(Job job)
        {
            Stamp(job, string.IsNullOrEmpty(OwnerPass) ? null : OwnerPass, (reader, stamper) =>
            {
                if (IsAddWatermark && wmText.Length > 0)
                    StampWatermark(reader, stamper);
            });
        }

        /// <summary>Writes the input to the output through Rewrite; no output is left when that fails.</summary>
        private static void Stamp(Job job, string password, Action<PdfReader, PdfStamper> edit)
        {
            File.Copy(job.Input, job.Output, true);
            try
            {
                Rewrite(job.Output, password, edit);
            }
            catch
            {
                File.Delete(job.Output);
                throw;
            }
        }

        /// <summary>Writes a new PDF of the input's pages, laid out by the action, and adds it to the written files.</summary>
        private static void WritePages(Job job, Action<PdfReader, PdfWriter, Document> lay)
        {
            PdfReader reader = new PdfReader(job.Input);
            using (FileStream output = new FileStream(job.Output, FileMode.Create))
            {
                Document document = new Document();
                PdfWriter writer = PdfWriter.GetInstance(document, output);
                document.Open();
                lay(reader, writer, document);
                document.Close();
            }
            reader.Close();
            job.Written.Add(job.Output);
        }

        /// <summary>The Split cell as a number of parts or pages: 2 when empty.</summary>
        private static int PartCount(string split)
        {
            int count;
            if (split.Length == 0) return 2;
            if (!int.TryParse(split, out count) || count < 1)
                throw new Exception("Bad number: " + split);
            return count;
        }
    }
}
