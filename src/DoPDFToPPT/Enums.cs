namespace DoPDFToPPT
{
    /// <summary>The output formats: the keys of FileFormatMgr and ConverterFileInfo.OutFormat.</summary>
    public enum FileFormat { BMP, Epub, Excel, Excel2003, GIF, Html, JPG, PNG, PPT, PPT2003, Pdf, RTF, TIFF, Txt, Word, Word2003 }

    public enum ConvertExcelMode { EachPageIntoSingleExcelSheet, CombineAllPageInExcelSheet }

    public enum RetainExcelValueFormatMode { Format, WithoutFormat }

    public enum EPUBTextImageMode { TextAndImages, EachPageAsImage }

    public enum EPUBBookCoverMode { NoCover, HasCover }

    public enum ExtractImagesMode { EachPagePDFAsAnImage, AllImageInPDF }

    public enum PageLayoutType { SinglePage, Continuous, Facing, ContinuousFacing }

    public enum ZoomType { FitWidth, FitPage, ActualSize }

    /// <summary>The stored font style; 0 is Regular.</summary>
    public enum FontType { Regular = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    /// <summary>The image type sent to the image plug-in.</summary>
    public enum FileFormatImageType { JPG, PNG, TIFF, BMP, GIF }

    /// <summary>PDFConverter's progress event: evenType is MsgProc, MsgFinish, MsgError, MsgFinishProc (or 4, a conversion error).</summary>
    public delegate void ProegressEvenHandle(object sender, int evenType, int wParam, int lParam);
}
