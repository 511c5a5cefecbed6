/*
 * Gathers the default values for the application's options in one place, as constants where
 * possible and as static members where the value is computed or is a reference type.
 */
using System;
using System.Drawing;

namespace DoPDFToPPT
{
    public class OptionsDefaultValue
    {
        /// <summary>
        /// Int-coded to match GeneralConfig, which stores layout and zoom as ints and casts them to
        /// PageLayoutType and ZoomType on read.
        /// </summary>
        public const int defaultLayout = 0;

        public const int defaultZoom = 0;

        public const bool defaultMatchCase = false;

        public const bool defaultShowStartPage = true;

        public const int defaultRecentListCount = 20;
        
        /// <summary>
        /// Resolved once, when the class is first initialized, from the current user's My Pictures
        /// folder, so it cannot be a compile-time constant.
        /// </summary>
        public static readonly string defaultInitialEPUBBookConverFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

        public const EPUBBookCoverMode defaultEPUBookCover = EPUBBookCoverMode.NoCover;

        public const string defaultEPUBCoverImagePath = "";

        public const EPUBTextImageMode defaultEPUBTextImageMode = EPUBTextImageMode.TextAndImages;

        public const bool defaultEPUBIgnoreHyperlinks = false;

        public const bool defaultEPUBIgnoreImages = false;

        public const bool defaultHTMLIgnoreHyperlinks = false;

        public const bool defaultHTMLIgnoreImages = false;

        public const ExtractImagesMode defaultImageExtra = ExtractImagesMode.EachPagePDFAsAnImage;

        public const ConvertExcelMode defaultExcelConvertMethod = ConvertExcelMode.EachPageIntoSingleExcelSheet;

        public const RetainExcelValueFormatMode defaultExcelValueFormat = RetainExcelValueFormatMode.WithoutFormat;

        public const bool defaultExcelOnlyRetainTableContent = false;

        public const int defaultTxtStyle = 0;

        public const int defaultCtStyle = 0;
        
        public const float defaultTxtFontSize = 10;

        public const float defaultCtFontSize = 10;
        
        public static string DefaultTxtFont
        {
            get { return "宋体"; }
        }
        
        /// <summary>
        /// A public static field that is neither const nor readonly, so any assignment changes this
        /// default for the whole process.
        /// </summary>
        public static Color defaultTxtColor = Color.Red;
        
        public static string DefaultCtFont
        {
            get { return "宋体"; }
        }
        
        public static Color defaultCtColor = Color.Black;

        public const bool defaultAutoMatchFont = true;

        public const int defaultUpdatePeriod = 1; 
    }
}
