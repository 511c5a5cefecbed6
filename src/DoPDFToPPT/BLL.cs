/*
 * Holds one set of static message and setting strings, copied from SoftWareSetting and Language
 * when BLL is first used. Later changes to those sources do not show up here.
 */
using System.Windows.Forms;
using Common;
using Resources;
namespace DoPDFToPPT
{
   public class BLL
    {
        public static int SetTryNum = SoftWareSetting.SetFreeNum;
        public static string strRegistry = SoftWareSetting.SetchkRem;//ini ChkRem through register
        public static string strNewVerson = SoftWareSetting.strNewServer;//version for update
        public static string msgCaption = Language.Alert;//warning
        public static string msgRegError = Language.RegisterErrMsg;
        public static string msgRegEmail = Language.SetMailAddress;
        public static string msgRegSuccess = Language.RegisterSucess;
        public static string msgTryEnd = Language.TrialExpires;
        public static string msgTry = Language.TrialNum;
        public static string msgUpdate = Language.CheckUpdate;
        public static string col_Input_Text = Language.SourceFile;
        public static string col_Output_Text = Language.OutPutFolder;
        public static string col_Split_Text = Language.PagesPerSheet;
        public static string col_Angle_Text = Language.TemplateTheme;
        public static string col_Pages_Text = Language.IncludePages;
        public static string msgPopUp = SoftWareSetting.PopWindow;
        public static string msgSelOutPut = Language.SetOutPut;
        public static string msgComplete = Language.Sucess;
        /// <summary>
        /// Empty when SoftWareSetting.MPVersion is true; otherwise it holds the Language trial
        /// watermark text.
        /// </summary>
        public static string msgTrialWatermark = SoftWareSetting.MPVersion ? "" : Language.TrialWaterMark;

        public static string msgOnwerPassword = Language.SetOnwerPassword;
       
    }
}
