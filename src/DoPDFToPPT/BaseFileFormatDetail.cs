/*
 * Defines what each output format must supply. FileFormatMgr keys it by Format and asks it for a
 * dialog filter, a default extension, button text, an icon and the converter settings.
 */
using nsWSPDF.nsPdfConverter.Interop;
using System.Drawing;

namespace DoPDFToPPT
{
    public abstract class BaseFileFormatDetail
    {
        protected BaseFileFormatDetail()
        {
        }

        public abstract FileFormat Format
        {
            get;
        }

        public abstract string Filter
        {
            get;
        }

        public abstract string ConverterPluginInfo
        {
            get;
        }

        public abstract string StandardExtension
        {
            get;
        }

        /// <summary>
        /// A format that does not override this has no icon, so GetIcon returns null for it, as it
        /// does for an unregistered format.
        /// </summary>
        public virtual Image Icon
        {
            get { return null; }
        }

        public abstract string ButtonText
        {
            get;
        }

        /// <summary>
        /// Writes this format's options from config into the input and output document objects
        /// before a conversion. converterCore is handed on to the implementation as given.
        /// </summary>
        public abstract void SetConvertConfig(ConvertConfig config, 
            nsWSPDF.nsPdfConverter.Interop.DocObjectClass indocObjectClass,
            nsWSPDF.nsPdfConverter.Interop.DocObjectClass outdocObjectClass,
            PDFConverter converterCore);
    }
}
