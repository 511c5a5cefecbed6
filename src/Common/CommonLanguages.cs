/*
 * Holds fixed English texts of the converter's user interface: file-type filters for open and save
 * dialogs, and captions for the buttons that pick an output format. Every member is a getter-only
 * static property returning a string literal, so callers can read but never reassign them, and
 * nothing here keeps state or needs setting up.
 */
namespace BLL
{
    /// <summary>Named texts of the converter's formats: file-dialog filters and button captions.</summary>
    public static class CommonLanguages
    {
        /// <summary>
        /// Each filter follows the Windows Forms FileDialog.Filter form "description|pattern": the
        /// dialog lists the part before the bar and matches files with the part after it. Filters
        /// join with another bar, so PdfFileFilter + "|" + WordFileFilter offers two choices.
        /// </summary>
        public static string PdfFileFilter { get { return "PDF Files (*.pdf)|*.pdf"; } }
        public static string WordFileFilter { get { return "Word Files (*.docx)|*.docx"; } }
        public static string Word2003FileFilter { get { return "Word 97-2003 Files (*.doc)|*.doc"; } }
        public static string ExcelFileFilter { get { return "Excel Files (*.xlsx)|*.xlsx"; } }
        public static string Excel2003FileFilter { get { return "Excel 97-2003 Files (*.xls)|*.xls"; } }
        public static string EpubFileFilter { get { return "EPUB Files (*.epub)|*.epub"; } }
        public static string HtmlFileFilter { get { return "HTML Files (*.html)|*.html"; } }
        public static string RtfFileFilter { get { return "RTF Files (*.rtf)|*.rtf"; } }
        public static string TextFileFilter { get { return "Text Files (*.txt)|*.txt"; } }
        public static string JpegFileFilter { get { return "JPEG Images (*.jpg)|*.jpg"; } }
        public static string PngFileFilter { get { return "PNG Images (*.png)|*.png"; } }
        public static string TiffFileFilter { get { return "TIFF Images (*.tif)|*.tif"; } }
        public static string BmpFileFilter { get { return "Bitmap Images (*.bmp)|*.bmp"; } }
        public static string GifFileFilter { get { return "GIF Images (*.gif)|*.gif"; } }
        /// <summary>
        /// Button captions hold no bar or pattern. ToPPTButtonText and ToPPT2003ButtonText name
        /// PowerPoint outputs that have no matching filter in this class.
        /// </summary>
        public static string ToPdfButtonText { get { return "To PDF"; } }
        public static string ToWordButtonText { get { return "To Word"; } }
        public static string ToWord2003ButtonText { get { return "To Word 2003"; } }
        public static string ToExcelButtonText { get { return "To Excel"; } }
        public static string ToExcel2003ButtonText { get { return "To Excel 2003"; } }
        public static string ToPPTButtonText { get { return "To PowerPoint"; } }
        public static string ToPPT2003ButtonText { get { return "To PowerPoint 2003"; } }
        public static string ToEPUBButtonText { get { return "To EPUB"; } }
        public static string ToHTMLButtonText { get { return "To HTML"; } }
        public static string ToRTFButtonText { get { return "To RTF"; } }
        public static string ToTXTButtonText { get { return "To Text"; } }
        public static string ToJPGButtonText { get { return "To JPG"; } }
        public static string ToPNGButtonText { get { return "To PNG"; } }
        public static string ToTIFFButtonText { get { return "To TIFF"; } }
        public static string ToBMPButtonText { get { return "To BMP"; } }
        public static string ToGIFButtonText { get { return "To GIF"; } }
    }
}
