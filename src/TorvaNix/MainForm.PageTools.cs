using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TorvaNix
{
    /// <summary>Split, merge, insert, delete, extract and rotate pages.</summary>
    public partial class MainForm
    {
        /// <summary>Writes the given pages, in order, into a new PDF and hands it to the job.</summary>
        internal static void WritePages(Job job, string output, IEnumerable<KeyValuePair<PdfReader, int>> pages)
        {
            Document document = new Document();
            using (FileStream stream = new FileStream(output, FileMode.Create))
            {
                PdfCopy copy = new PdfCopy(document, stream);
                document.Open();
                foreach (KeyValuePair<PdfReader, int> page in pages)
                    copy.AddPage(copy.GetImportedPage(page.Key, page.Value));
                document.Close();
            }
            job.Written.Add(output);
        }

        private static IEnumerable<KeyValuePair<PdfReader, int>> Pages(PdfReader reader, IEnumerable<int> numbers)
        {
            return numbers.Select(n => new KeyValuePair<PdfReader, int>(reader, n));
        }

        /// <summary>A whole number of a cell, or the default when the cell is empty.</summary>
        internal static int CellNumber(string cell, int fallback)
        {
            int value;
            if (cell.Length == 0) return fallback;
            if (!int.TryParse(cell, out value) || value < 1) throw new Exception("Bad number: " + cell);
            return value;
        }

        /// <summary>Parts of N pages (Split cell, default 1): name_1.pdf, name_2.pdf, ...</summary>
        internal void RunSplit(Job job)
        {
            int size = CellNumber(job.Split, 1);
            PdfReader reader = new PdfReader(job.Input);
            string name = Path.Combine(Path.GetDirectoryName(job.Output), Path.GetFileNameWithoutExtension(job.Output));
            for (int first = 1, part = 1; first <= reader.NumberOfPages; first += size, part++)
                WritePages(job, name + "_" + part + ".pdf", Pages(reader, Enumerable.Range(first, Math.Min(size, reader.NumberOfPages - first + 1))));
            reader.Close();
        }

        /// <summary>All rows, in grid order, into the first row's output file.</summary>
        internal void RunMerge(Job job)
        {
            List<PdfReader> readers = job.Rows.Select(r => new PdfReader(Convert.ToString(r.Cells[0].Value))).ToList();
            WritePages(job, job.Output, readers.SelectMany(r => Pages(r, Enumerable.Range(1, r.NumberOfPages))));
            readers.ForEach(r => r.Close());
        }

        /// <summary>The pages of the PDF in the Split cell after page N (Pages cell; 0 puts them first).</summary>
        internal void RunInsert(Job job)
        {
            if (job.Split.Length == 0) throw new Exception(DoInsertPage.BLL.msgSelInsertedPDF);
            PdfReader reader = new PdfReader(job.Input);
            PdfReader inserted = new PdfReader(job.Split);
            int after = job.Pages.Length == 0 ? reader.NumberOfPages : int.Parse(job.Pages);
            if (after < 0 || after > reader.NumberOfPages) throw new Exception("Bad page: " + job.Pages);
            WritePages(job, job.Output, Pages(reader, Enumerable.Range(1, after))
                .Concat(Pages(inserted, Enumerable.Range(1, inserted.NumberOfPages)))
                .Concat(Pages(reader, Enumerable.Range(after + 1, reader.NumberOfPages - after))));
            reader.Close();
            inserted.Close();
        }

        /// <summary>Keeps the listed pages (extract) or all but them (delete).</summary>
        internal void RunSelectPages(Job job, bool keep, string prompt)
        {
            if (job.Pages.Length == 0) throw new Exception(prompt);
            PdfReader reader = new PdfReader(job.Input);
            List<int> listed = ParsePages(job.Pages, reader.NumberOfPages);
            WritePages(job, job.Output, Pages(reader, keep ? listed : Enumerable.Range(1, reader.NumberOfPages).Except(listed)));
            reader.Close();
        }

        /// <summary>Turns the listed pages (all when empty) by the Angle cell: 90, 180 or 270 (default 90).</summary>
        internal void RunRotate(Job job)
        {
            int angle = CellNumber(job.Angle, 90);
            if (angle % 90 != 0) throw new Exception("Bad angle: " + job.Angle);
            File.Copy(job.Input, job.Output, true);
            Rewrite(job.Output, null, (reader, stamper) =>
            {
                foreach (int page in ParsePages(job.Pages, reader.NumberOfPages))
                    reader.GetPageN(page).Put(PdfName.Rotate, new PdfNumber((reader.GetPageRotation(page) + angle) % 360));
            });
            job.Written.Add(job.Output);
        }
    }
}
