/*
 * Holds the application's option groups in one shared object that is created on first use. The
 * constructor builds the convert, font and general groups and fills them from OptionsDefaultValue.
 * Instance hands out that same object on every call. Load and Save do no file work, so options
 * last only while the process runs, and the first Instance call always starts from the defaults.
 */
using System.Xml.Serialization;
using DoPDFToPPT;

namespace DoPDFToPPT
{
    public class Config
    {
        public Config()
        {
            this.convert = new ConvertConfig();
            this.font = new FontConfig();
            this.general = new GeneralConfig();

            this.general.ShowStartPage = true;
            this.general.RecentListCount = OptionsDefaultValue.defaultRecentListCount;
            this.general.DefaultPageLayout = OptionsDefaultValue.defaultLayout;
            this.general.DefaultZoom = OptionsDefaultValue.defaultZoom;
            this.general.MatchCase = false;

            this.font.TxtboxFont = OptionsDefaultValue.DefaultTxtFont;
            this.font.TxtboxFontSize = OptionsDefaultValue.defaultTxtFontSize;
            this.font.TxtboxStyle = OptionsDefaultValue.defaultTxtStyle;
            // The default text box color is split into its R, G and B channels, each kept in its
            // own byte field; the content text color below is stored the same way.
            this.font.TxtboxColorR = OptionsDefaultValue.defaultTxtColor.R;
            this.font.TxtboxColorG = OptionsDefaultValue.defaultTxtColor.G;
            this.font.TxtboxColorB = OptionsDefaultValue.defaultTxtColor.B;

            this.font.TxtFont = OptionsDefaultValue.DefaultCtFont;
            this.font.TxtFontSize = OptionsDefaultValue.defaultCtFontSize;
            this.font.TxtStyle = OptionsDefaultValue.defaultCtStyle;
            this.font.TxtColorR = OptionsDefaultValue.defaultCtColor.R;
            this.font.TxtColorG = OptionsDefaultValue.defaultCtColor.G;
            this.font.TxtColorB = OptionsDefaultValue.defaultCtColor.B;
            this.font.AutoMatchFont = true;

            // Only these convert options get explicit values. The Excel, EPUB and image-extract
            // mode enums and the cover mode keep their type default of 0, and the cover folder
            // stays null.
            this.convert.EPUBCoverImagePath = "";
            this.convert.EPUBIgnoreHyperlinks = false;
            this.convert.EPUBIgnoreImages = false;
            this.convert.ExcelOnlyRetainTableContent = false;
            this.convert.HTMLIgnoreHyperlinks = false;
            this.convert.HTMLIgnoreImages = false;
        }

        /// <summary>
        /// Builds the shared Config on first access and returns that same object afterwards, so a
        /// change made through it is seen by every later caller.
        /// </summary>
        public static Config Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Config();
                }
                return instance;
            }
        }

        private static Config instance;

        /// <summary>
        /// Ignores filePath and returns a new Config holding the constructor's defaults.
        /// </summary>
        private static Config Load(string filePath)
        {
            return new Config();
        }

        /// <summary>
        /// Returns at once without writing anything.
        /// </summary>
        public void Save()
        {
        }



        public ConvertConfig convert;
        public FontConfig font;
        public GeneralConfig general;   
    }
}
