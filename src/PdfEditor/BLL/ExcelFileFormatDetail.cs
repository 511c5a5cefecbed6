/*
 * Maps the Excel options onto converter controls for .xlsx output, and through a subclass for .xls
 * output with the same logic. The convert method picks the tagging value and decides which other
 * options count. A method other than the two handled leaves every control unset.
 */
using BLL;
using nsWSPDF.nsPdfConverter.Interop;
using System.IO;
using DoPDFToPPT;

namespace PdfEditor.BLL
{
    public class ExcelFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get { return FileFormat.Excel; }
        }

        public override string Filter
        {
            get { return CommonLanguages.ExcelFileFilter; }
        }

        public override string ConverterPluginInfo
        {
            get { return ".xlsx File Plugin 4.0.0 for pdfFactory Pro 4.0 convert by 702.wma.ppt"; }
        }

        public override string StandardExtension
        {
            get { return ".xlsx"; }
        }

        public override string ButtonText
        {
            get { return CommonLanguages.ToExcelButtonText; }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            if (config.ExcelConvertMethod == ConvertExcelMode.EachPageIntoSingleExcelSheet)
            {
                // Per-page mode sends tagging 0, then picks the text code from the value-format
                // option. Format sends 0 and WithoutFormat sends 1, each to both the input and
                // output objects; any other value sends neither.
                docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_DocTagging, 0);

                if (config.ExcelValueFormat == RetainExcelValueFormatMode.Format)
                {
                    indocObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_CodeText, 0);
                    docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_CodeText, 0);
                }
                else if (config.ExcelValueFormat == RetainExcelValueFormatMode.WithoutFormat)
                {
                    indocObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_CodeText, 1);
                    docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_CodeText, 1);
                }
            }
            else if (config.ExcelConvertMethod == ConvertExcelMode.CombineAllPageInExcelSheet)
            {                
                // Combined mode sends tagging 1, passes the table-only flag as 1 or 0, and always
                // uses text code 0, so ExcelValueFormat has no effect here.
                docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_DocTagging, 1);
                docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_Use_Table_Define, config.ExcelOnlyRetainTableContent ? 1 : 0);
                indocObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_CodeText, 0);
                docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_CodeText, 0);
            }
        }
    }

    /// <summary>
    /// Overrides only the descriptive members. SetConvertConfig is inherited, so .xls output gets
    /// exactly the same controls as .xlsx.
    /// </summary>
    public class Excel2003FileFormatDetail : ExcelFileFormatDetail
    {
        public override FileFormat Format
        {
            get { return FileFormat.Excel2003; }
        }

        public override string Filter
        {
            get { return CommonLanguages.Excel2003FileFilter; }
        }

        public override string ConverterPluginInfo
        {
            get { return ".xls File Plugin 4.5.0 for pdfFactory Pro 4.35 convert by 702.wma.ppt"; }
        }

        public override string StandardExtension
        {
            get { return ".xls"; }
        }

        public override string ButtonText
        {
            get { return CommonLanguages.ToExcel2003ButtonText; }
        }
    }
}
