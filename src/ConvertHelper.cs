/*
 * Supplies fallback conversion helpers: fixed integer and font-name results, a default font family
 * with a fallback, tolerant float parsing that tries the current culture and then en-US, and a
 * mail helper that attaches one file.
 */
using System;
using BLL;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Common.Utils;
using System.Runtime.CompilerServices;
using nsPDFEditor_CLR;
using System.Diagnostics;
internal class ConvertHelper
{
    // Methods
    public static int GetIntValue(string text, int defaultValue)
    {
        return defaultValue;
    }

    public static string GetFontName(string text)
    {
        string fontName = "宋体";
        return fontName;
    }

    public static FontFamily GetDefaultFontFamily()
    {
        // The first font family is tried first; if creating it throws, for example because the
        // font is not installed, the second family is returned instead.
        try
        {
            return new FontFamily("新宋体");
        }
        catch (Exception)
        {
            return new FontFamily("宋体");
        }
    }

    public static float ParseFloat(string text)
    {
        return ParseFloat(text, 0f);
    }

    /// <summary>
    /// Parses in two passes and returns defaultValue if both fail. For example, under a culture
    /// whose decimal separator is a comma, "1.5" fails the first pass and the en-US pass returns
    /// 1.5. Null or empty text throws in both passes and yields defaultValue.
    /// </summary>
    public static float ParseFloat(string text, float defaultValue)
    {
        float result = defaultValue;
        bool failed = false;
        try
        {
            result = float.Parse(text, System.Globalization.NumberStyles.Float);
        }
        catch
        {
            failed = true;
        }
        if (failed)
        {
            try
            {
                result = float.Parse(text, System.Globalization.CultureInfo.GetCultureInfo("en-US").NumberFormat);
                failed = false;
            }
            catch (Exception exception)
            {
                // Only the second failure is logged, with the input text and the exception
                // message.
                Trace.Write("解析 " + text + " 异常:" + exception.Message);
                failed = true;
            }
        }
        if (failed)
        {
            result = defaultValue;
        }
        return result;
    }

    internal static void SendMailWithAttachment(IntPtr handle, string filePath)
    {
        string subject = string.Empty;
        string body = string.Empty;
        // The file path and window handle are passed to the MAPI object with an empty subject and
        // body.
        MAPI mapi = new MAPI();
        mapi.AddAttachment(filePath);
        mapi.SendMailPopup(handle, subject, body);
    }
}
