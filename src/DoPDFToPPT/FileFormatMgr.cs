/*
 * Maps each output FileFormat to one detail object and answers per-format questions through it.
 * The static constructor registers sixteen detail objects in a shared dictionary before any member
 * runs. Each lookup uses TryGetValue, so a format with no detail gets an empty string, null or no
 * action rather than an exception. CorrectExtension fixes the extension of an output name.
 * SetConvertConfig passes a ConvertConfig to the matching detail so it can set the converter's
 * controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using nsWSPDF.nsPdfConverter.Interop;
using System.Drawing;
using PdfEditor.BLL;


namespace DoPDFToPPT
{
    public static class FileFormatMgr
    {
        /// <summary>
        /// Keyed by each detail's own Format value; a later registration with the same key replaces
        /// the earlier one.
        /// </summary>
        private static Dictionary<FileFormat, BaseFileFormatDetail> fileFormatDetails;

        /// <summary>
        /// Gathers the full names of the types found by assembly scanning, one per line. The static
        /// constructor resets it to empty.
        /// </summary>
        static string outString = "";

        static FileFormatMgr()
        {
            outString = "";

            fileFormatDetails = new Dictionary<FileFormat, BaseFileFormatDetail>();

            LoadFileFormatFromDetaiFormat(new BmpFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new EPubFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new ExcelFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new Excel2003FileFormatDetail());
            LoadFileFormatFromDetaiFormat(new GifFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new HtmlFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new JpgFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new PngFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new PptIteratorFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new PPT2003FileFormatDetail());
            LoadFileFormatFromDetaiFormat(new PdfFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new RtfFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new TIFFFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new TextFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new WordFileFormatDetail());
            LoadFileFormatFromDetaiFormat(new Word2003FileFormatDetail());
        }

        /// <summary>
        /// Registers each concrete subclass of BaseFileFormatDetail in the assembly that lacks
        /// IgnoreFileFormatAttribute, creating it with its parameterless constructor.
        /// Activator.CreateInstance throws for a type that has none.
        /// </summary>
        private static void LoadFileFormatsFromAssembly(Assembly externAssembly)
        {
            Type[] typeList = externAssembly.GetTypes();

            foreach (var s in typeList)
            {
                if (s.IsSubclassOf(typeof(BaseFileFormatDetail)) &&
                    !s.IsAbstract &&
                    System.Attribute.GetCustomAttribute(s, typeof(IgnoreFileFormatAttribute)) == null)
                {
                    outString = outString + s.FullName + Environment.NewLine;

                    LoadFileFormatFromDetaiFormat((BaseFileFormatDetail)Activator.CreateInstance(s));
                }
            }
        }

        /// <summary>
        /// Null is ignored. A second detail for an existing Format overwrites the first through the
        /// indexer, where Add would throw.
        /// </summary>
        private static void LoadFileFormatFromDetaiFormat(BaseFileFormatDetail baseFileFormatDetail)
        {
            if (baseFileFormatDetail != null)
            {
                    fileFormatDetails[baseFileFormatDetail.Format] = baseFileFormatDetail;
            }
        }

        /// <summary>
        /// Joins the Filter strings of the known formats with '|' in the order given, skipping
        /// unknown ones; null or an empty sequence gives "". Example: BMP then GIF yields "&lt;bmp
        /// filter&gt;|&lt;gif filter&gt;", the pattern a WinForms file dialog's Filter takes.
        /// </summary>
        public static string CombineFilter(IEnumerable<FileFormat> fileFormats)
        {
            string filter = "";
            if (null == fileFormats)
            {
                return filter;
            }

            List<string> filterList = new List<string>();

            foreach (var fileFormat in fileFormats)
            {
                BaseFileFormatDetail detail = null;
                if (fileFormatDetails.TryGetValue(fileFormat, out detail))
                {
                    filterList.Add(detail.Filter);
                }
            }
            filter = string.Join("|", filterList.ToArray());
            return filter;
        }

        public static string GetConvertInfo(FileFormat fileFormat)
        {
            // Refills the table only when it is empty, which the static constructor normally
            // prevents. Because the table is empty, none of these Add calls can hit a duplicate
            // key.
            if (fileFormatDetails.Count == 0)
            {
                fileFormatDetails.Add(FileFormat.BMP, new BmpFileFormatDetail());
                fileFormatDetails.Add(FileFormat.Epub, new EPubFileFormatDetail());
                fileFormatDetails.Add(FileFormat.Excel, new ExcelFileFormatDetail());
                fileFormatDetails.Add(FileFormat.Excel2003, new Excel2003FileFormatDetail());
                fileFormatDetails.Add(FileFormat.GIF, new GifFileFormatDetail());
                fileFormatDetails.Add(FileFormat.Html, new HtmlFileFormatDetail());
                fileFormatDetails.Add(FileFormat.JPG, new JpgFileFormatDetail());
                fileFormatDetails.Add(FileFormat.PNG, new PngFileFormatDetail());
                fileFormatDetails.Add(FileFormat.PPT, new PptIteratorFileFormatDetail());
                fileFormatDetails.Add(FileFormat.PPT2003, new PPT2003FileFormatDetail());
                fileFormatDetails.Add(FileFormat.Pdf, new PdfFileFormatDetail());
                fileFormatDetails.Add(FileFormat.RTF, new PdfEditor.BLL.RtfFileFormatDetail());
                fileFormatDetails.Add(FileFormat.TIFF, new TIFFFileFormatDetail());
                fileFormatDetails.Add(FileFormat.Txt, new TextFileFormatDetail());
                fileFormatDetails.Add(FileFormat.Word, new WordFileFormatDetail());
                fileFormatDetails.Add(FileFormat.Word2003, new Word2003FileFormatDetail());
            }

            BaseFileFormatDetail detail = null;
            if (fileFormatDetails.TryGetValue(fileFormat, out detail))
            {
                return detail.ConverterPluginInfo;
            }
            return null;
        }

        /// <summary>
        /// Appends the format's standard extension when the name has none or a different one,
        /// compared case-insensitively, and keeps any old extension. Example for Excel:
        /// "out\report.txt" becomes "out\report.txt.xlsx", "out\report.XLSX" is unchanged and
        /// "report" becomes "report.xlsx". An unregistered format returns fileName as given.
        /// </summary>
        public static string CorrectExtension(string fileName, FileFormat fileFormat)
        {
            string outFileName = fileName;
            BaseFileFormatDetail detail = null;

            if (fileFormatDetails.TryGetValue(fileFormat, out detail))
            {
                string parentFolder = Path.GetDirectoryName(fileName);
                string onlyFileName = Path.GetFileNameWithoutExtension(fileName);
                string onlyExtension = Path.GetExtension(fileName);

                if (string.IsNullOrEmpty(onlyExtension) ||
                    string.Compare(onlyExtension, detail.StandardExtension, true) != 0)
                {
                    outFileName = fileName + detail.StandardExtension;
                }

                // The folder part is put back once, for rooted and relative names alike.
                outFileName = Path.Combine(parentFolder, Path.GetFileName(outFileName));
            }
            return outFileName;
        }

        /// <summary>
        /// Delegates to the detail registered for fileFormat; an unregistered format leaves the
        /// converter objects untouched.
        /// </summary>
        public static void SetConvertConfig(ConvertConfig config,FileFormat fileFormat, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            BaseFileFormatDetail detail = null;
            if (fileFormatDetails.TryGetValue(fileFormat, out detail))
            {
                detail.SetConvertConfig(config,indocObjectClass, docObjectClass, converterCore);
            }
        }

        /// <summary>
        /// An unregistered format gives "" here and in GetStandardExtension, but null from GetIcon
        /// and GetConvertInfo.
        /// </summary>
        public static string GetButtonText(FileFormat fileFormat)
        {
            BaseFileFormatDetail detail = null;
            if (fileFormatDetails.TryGetValue(fileFormat, out detail))
            {
                return detail.ButtonText;
            }
            return "";
        }


        public static Image GetIcon(FileFormat fileFormat)
        {
            BaseFileFormatDetail detail = null;
            if (fileFormatDetails.TryGetValue(fileFormat, out detail))
            {
                return detail.Icon;
            }
            return null;
        }

        public static string GetStandardExtension(FileFormat fileFormat)
        {
            BaseFileFormatDetail detail = null;
            if (fileFormatDetails.TryGetValue(fileFormat, out detail))
            {
                return detail.StandardExtension;
            }
            return "";
        }
    }
}
