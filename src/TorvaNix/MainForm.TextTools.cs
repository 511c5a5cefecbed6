using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text.pdf;

namespace TorvaNix
{
    /// <summary>
    /// Delete text and Replace text: the text of the Split cell is removed from, or replaced by the text of
    /// the Angle cell in, the strings that the pages' text-showing operators (Tj, TJ, ', ") show.
    /// </summary>
    public partial class MainForm
    {
        internal void RunDeleteText(Job job)
        {
            EditText(job, "");
        }

        internal void RunReplaceText(Job job)
        {
            EditText(job, job.Cell(3));
        }

        /// <summary>Writes the input again with the text edited; a file without the text is left unwritten.</summary>
        private static void EditText(Job job, string replacement)
        {
            string find = job.Cell(2);
            if (find.Length == 0)
                throw new Exception("No text to find (Split cell)");
            PdfReader reader = new PdfReader(File.ReadAllBytes(job.Input));
            int found = EditPages(reader, PdfEncodings.ConvertToBytes(find, BaseFont.WINANSI), PdfEncodings.ConvertToBytes(replacement, BaseFont.WINANSI));
            if (found == 0)
            {
                reader.Close();
                throw new Exception("Text not found, file unchanged: " + find);
            }
            using (FileStream output = new FileStream(job.Output, FileMode.Create))
            {
                PdfStamper stamper = new PdfStamper(reader, output);
                stamper.Close();
            }
            reader.Close();
            job.Written.Add(job.Output);
        }

        /// <summary>Edits the text of every page's content; returns how often the text was found.</summary>
        private static int EditPages(PdfReader reader, byte[] find, byte[] replacement)
        {
            int found = 0;
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(i)));
                List<IList<PdfObject>> operations = new List<IList<PdfObject>>();
                IList<PdfObject> operation;
                while ((operation = parser.Parse(new List<PdfObject>())).Count > 0)
                    operations.Add(operation);

                // The strings shown within one BT..ET block, each as the list that holds it and its index there.
                List<KeyValuePair<IList<PdfObject>, int>> pieces = new List<KeyValuePair<IList<PdfObject>, int>>();
                int before = found;
                foreach (IList<PdfObject> op in operations)
                {
                    string name = op[op.Count - 1].ToString();
                    if (name == "BT")
                        pieces.Clear();
                    else if (name == "ET")
                        found += EditPieces(pieces, find, replacement);
                    else if ((name == "Tj" || name == "'" || name == "\"") && op.Count > 1 && op[op.Count - 2] is PdfString)
                        pieces.Add(new KeyValuePair<IList<PdfObject>, int>(op, op.Count - 2));
                    else if (name == "TJ" && op[0] is PdfArray)
                    {
                        IList<PdfObject> array = ((PdfArray)op[0]).ArrayList;
                        for (int k = 0; k < array.Count; k++)
                            if (array[k] is PdfString)
                                pieces.Add(new KeyValuePair<IList<PdfObject>, int>(array, k));
                    }
                }
                if (found == before) continue;

                MemoryStream content = new MemoryStream();
                foreach (IList<PdfObject> op in operations)
                {
                    foreach (PdfObject obj in op)
                    {
                        obj.ToPdf(null, content);
                        content.WriteByte((byte)' ');
                    }
                    content.WriteByte((byte)'\n');
                }
                reader.SetPageContent(i, content.ToArray());
            }
            return found;
        }

        /// <summary>Finds the text across the strings of one block and edits each string that a match touches.</summary>
        private static int EditPieces(List<KeyValuePair<IList<PdfObject>, int>> pieces, byte[] find, byte[] replacement)
        {
            List<byte> all = new List<byte>();
            foreach (KeyValuePair<IList<PdfObject>, int> piece in pieces)
                all.AddRange(piece.Key[piece.Value].GetBytes());
            // 0: kept, 1: first byte of a match (the replacement goes there), 2: rest of a match.
            int[] mark = new int[all.Count];
            int found = 0;
            for (int p = 0; p + find.Length <= all.Count; p++)
            {
                int n = 0;
                while (n < find.Length && all[p + n] == find[n]) n++;
                if (n < find.Length) continue;
                mark[p] = 1;
                for (int q = p + 1; q < p + find.Length; q++) mark[q] = 2;
                p += find.Length - 1;
                found++;
            }
            if (found == 0) return 0;

            int at = 0;
            foreach (KeyValuePair<IList<PdfObject>, int> piece in pieces)
            {
                PdfString old = (PdfString)piece.Key[piece.Value];
                List<byte> edited = new List<byte>();
                foreach (byte b in old.GetBytes())
                {
                    if (mark[at] == 1) edited.AddRange(replacement);
                    if (mark[at++] == 0) edited.Add(b);
                }
                piece.Key[piece.Value] = new PdfString(edited.ToArray()).SetHexWriting(old.IsHexWriting());
            }
            return found;
        }
    }
}
