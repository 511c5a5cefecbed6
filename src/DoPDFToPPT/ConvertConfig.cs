/*
 * Carries the per-format conversion options that the format detail classes read in
 * SetConvertConfig to set converter controls. Each option is a plain get/set pair over a private
 * field, with no checks. The three cover-related properties are marked XmlIgnore, so XmlSerializer
 * leaves them out when writing and keeps their defaults when reading.
 */
using System.Xml.Serialization;

namespace DoPDFToPPT
{
    public class ConvertConfig
    {
        #region Excel

        /// <summary>
        /// Read only by the Excel detail. This mode chooses between one sheet per page and all
        /// pages combined, and ExcelValueFormat counts only in the per-page mode.
        /// </summary>
        private ConvertExcelMode excelConvertMethod;
        public ConvertExcelMode ExcelConvertMethod
        {
            get { return excelConvertMethod; }
            set { excelConvertMethod = value; }
         }

        private RetainExcelValueFormatMode excelValueFormat;
        public RetainExcelValueFormatMode ExcelValueFormat
        {
            get { return excelValueFormat; }
            set { excelValueFormat = value; }
        }

        /// <summary>
        /// Sent to the converter only in the combine-all-pages mode, as 1 for true and 0 for false.
        /// </summary>
        private bool excelOnlyRetainTableContent;
        public bool ExcelOnlyRetainTableContent
        {
            get { return excelOnlyRetainTableContent; }
            set { excelOnlyRetainTableContent = value; }
        }

        #endregion

        #region EPUB
        
        /// <summary>
        /// Read by the EPUB detail. TextAndImages applies the two ignore flags below;
        /// EachPageAsImage does not read them.
        /// </summary>
        EPUBTextImageMode textImageMode;
        public EPUBTextImageMode EPUBTextImage
        {
            get { return textImageMode; }
            set { textImageMode = value; }
        }

        private bool ePUBIgnoreImages;
        public bool EPUBIgnoreImages
        {
            get { return ePUBIgnoreImages; }
            set { ePUBIgnoreImages = value; }
        }

        private bool ePUBIgnoreHyperlinks;
        public bool EPUBIgnoreHyperlinks
        {
            get { return ePUBIgnoreHyperlinks; }
            set { ePUBIgnoreHyperlinks = value; }
        }


        #endregion


        #region HTML

        /// <summary>
        /// Read by the image formats' shared setup, not by the HTML detail. EachPagePDFAsAnImage
        /// sets the vector-text control to false and AllImageInPDF sets it to true; any other value
        /// leaves it unset.
        /// </summary>
        ExtractImagesMode imageExtract;
        public ExtractImagesMode ImageExtract
        {
            get { return imageExtract; }
            set { imageExtract = value; }
        }

        /// <summary>
        /// Inverted when sent to the converter: true becomes 0 and false becomes 1 on the link
        /// control.
        /// </summary>
        private bool htmlIgnoreHyperlinks;
        public bool HTMLIgnoreHyperlinks
        {
            get { return htmlIgnoreHyperlinks; }
            set { htmlIgnoreHyperlinks = value; }
        }

        private bool htmlIgnoreImages;
        public bool HTMLIgnoreImages
        {
            get { return htmlIgnoreImages; }
            set { htmlIgnoreImages = value; }
        }
        #endregion

        #region Pdf

        /// <summary>
        /// The EPUB detail uses this only when the cover mode is HasCover and the path names an
        /// existing file; otherwise no cover is added.
        /// </summary>
        private string ePUBCoverImagePath;
        [XmlIgnore]
        public string EPUBCoverImagePath
        {
            get { return ePUBCoverImagePath; }
            set { ePUBCoverImagePath = value; }
        }

        private EPUBBookCoverMode bookCoverMode;
        [XmlIgnore]
        public EPUBBookCoverMode EPUBBookCover
        {
            get { return bookCoverMode; }
            set { bookCoverMode = value; }
        }

        private string ePUBBookConverInitialFolder;
        [XmlIgnore]
        public string EPUBBookConverInitialFolder
        {
            get { return ePUBBookConverInitialFolder; }
            set { ePUBBookConverInitialFolder = value; }
        }

        #endregion
    }
}
