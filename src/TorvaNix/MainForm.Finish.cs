using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TorvaNix
{
    /// <summary>What every PDF a tool writes goes through: the watermark and the encryption of the options.</summary>
    public partial class MainForm
    {
        // The watermark of the settings dialog that was confirmed last.
        internal string wmText = "";
        internal float wmSize = 40f;
        internal float wmAngle = 45f;
        internal float wmOpacity = 0.3f;
        internal System.Drawing.Color wmColor = System.Drawing.Color.Gray;

        /// <summary>
        /// The watermark fields of each settings dialog: text (several joined by '+'), size, angle and
        /// opacity in percent; "-" where the dialog has none and the default stays.
        /// </summary>
        private static readonly Dictionary<string, string[]> watermarkControls = new Dictionary<string, string[]>
        {
            { "TorvaNix.Setting", new[] { "txtWatermarkText", "txtFontSize", "txtAngle", "txtOpacity" } },
            { "DoSplitPDF.Setting", new[] { "txtWatermarkString", "-", "txtRotation", "-" } },
            { "SyriRex.Setting", new[] { "txtWatermarkText", "-", "txtAngle", "-" } },
            { "DoPasswordRemover.Setting", new[] { "-", "txtWaterSize", "-", "-" } },
            { "MideLor.Setting", new[] { "txtWaterText", "-", "txtAngle", "-" } },
            { "DoPDFTextDelete.Setting", new[] { "txtWatermarkText", "txtFontSize", "txtAngle", "txtOpacity" } },
            { "DoPDFToImage.Setting", new[] { "txtWatermark", "-", "txtWatermarkRotation", "-" } },
            { "DoPDFToExcel.Setting", new[] { "txtLeft+txtMiddle+txtRight", "-", "txtAngle", "-" } },
            { "DoImageToPDF.Setting", new[] { "txtWatermarkText", "txtFontSize", "txtRotation", "txtOpacity" } },
            { "DoInsertPage.Setting", new[] { "txtWaterText", "txtWaterSize", "txtWaterAngle", "txtWaterOpacity" } },
            { "DoPageCut.Setting", new[] { "txtWatermark", "-", "-", "-" } },
            { "DoMerge.Setting", new[] { "txtWaterText", "txtFontSize", "-", "txtOpacity" } },
            { "DoPageNumber.Setting", new[] { "txtWatermarkText", "txtFontSize", "txtAngle", "txtOpacity" } },
            { "DoExcelToPDF.Setting", new[] { "txtWatermark", "-", "-", "txtOpacity" } },
            { "DoRotatePage.Setting", new[] { "txtWatermarkText", "txtWatermarkSize", "txtWatermarkAngle", "txtWatermarkOpaque" } },
        };

        /// <summary>Keeps the watermark of a dialog whose OK was pressed (its OK always sets fontChinese anew).</summary>
        internal void KeepWatermark(Form dialog)
        {
            KeepImageSize(dialog);
            string[] names;
            if (!watermarkControls.TryGetValue(dialog.GetType().FullName, out names)) return;
            wmText = string.Join(" ", names[0].Split('+').Select(n => ControlText(dialog, n)).Where(t => t.Length > 0));
            wmSize = Number(ControlText(dialog, names[1]), wmSize);
            wmAngle = Number(ControlText(dialog, names[2]), wmAngle);
            wmOpacity = Number(ControlText(dialog, names[3]), wmOpacity * 100) / 100f;
            DoUI.ColorLabel color = Field(dialog, "colorLabelW") as DoUI.ColorLabel;
            if (color != null) wmColor = color.SelectedColor;
        }

        private static string ControlText(Form dialog, string name)
        {
            Control control = Field(dialog, name);
            return control == null ? "" : control.Text.Trim();
        }

        /// <summary>The dialog's control held in the field of that name (its designer Name may differ); null where none.</summary>
        private static Control Field(Form dialog, string name)
        {
            FieldInfo field = dialog.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return field == null ? null : field.GetValue(dialog) as Control;
        }

        private static float Number(string text, float fallback)
        {
            float value;
            return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        /// <summary>Gives a PDF the watermark and the encryption that the options ask for.</summary>
        internal void Finish(string pdf)
        {
            if (!pdf.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase)) return;
            if (IsAddWatermark && wmText.Length > 0)
                Rewrite(pdf, null, StampWatermark);
            if (IsAddPassword)
                Rewrite(pdf, null, (reader, stamper) => stamper.SetEncryption(true, UserPass, OwnerPass, iPass));
        }

        /// <summary>Writes a PDF again in place through a PdfStamper, opened with the password given (or none).</summary>
        internal static void Rewrite(string pdf, string password, Action<PdfReader, PdfStamper> edit)
        {
            byte[] bytes = File.ReadAllBytes(pdf);
            PdfReader reader = password == null ? new PdfReader(bytes) : new PdfReader(bytes, System.Text.Encoding.UTF8.GetBytes(password));
            using (FileStream output = new FileStream(pdf, FileMode.Create))
            {
                PdfStamper stamper = new PdfStamper(reader, output);
                edit(reader, stamper);
                stamper.Close();
            }
            reader.Close();
        }

        /// <summary>The font the watermark is written in: fontChinese, or Helvetica where it has no glyph source.</summary>
        internal BaseFont WatermarkFont()
        {
            return fontChinese != null && fontChinese.BaseFont != null ? fontChinese.BaseFont : BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, false);
        }

        /// <summary>Writes the watermark text across the middle of every page.</summary>
        internal void StampWatermark(PdfReader reader, PdfStamper stamper)
        {
            BaseFont font = WatermarkFont();
            PdfGState state = new PdfGState { FillOpacity = wmOpacity };
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                Rectangle size = reader.GetPageSizeWithRotation(i);
                PdfContentByte over = stamper.GetOverContent(i);
                over.SaveState();
                over.SetGState(state);
                over.BeginText();
                over.SetFontAndSize(font, wmSize);
                over.SetColorFill(new BaseColor(wmColor.R, wmColor.G, wmColor.B));
                over.ShowTextAligned(Element.ALIGN_CENTER, wmText, size.Width / 2, size.Height / 2, wmAngle);
                over.EndText();
                over.RestoreState();
            }
        }

        /// <summary>The pages a list such as "1,3-5" names, in order; all pages when it is empty.</summary>
        internal static List<int> ParsePages(string list, int count)
        {
            if (string.IsNullOrWhiteSpace(list))
                return Enumerable.Range(1, count).ToList();
            List<int> pages = new List<int>();
            foreach (string part in list.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] ends = part.Split('-');
                int first, last;
                if (ends.Length > 2 || !int.TryParse(ends[0], out first) || !int.TryParse(ends[ends.Length - 1], out last) || first < 1 || last > count || first > last)
                    throw new Exception("Bad page list: " + list);
                for (int page = first; page <= last; page++)
                    pages.Add(page);
            }
            return pages;
        }
    }
}
