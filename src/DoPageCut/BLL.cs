/*
 * Holds public static settings and Chinese message texts: a try count, a registry key path,
 * prompts for registration and updates, list column headers, and messages shown after cutting. The
 * fields are not readonly, so any code can change them at runtime.
 */
using System.Windows.Forms;
using PdfEditorCLR;
using DoPageCut;
namespace DoPageCut
{
    public class BLL
    {
        #region 变量
        public static int SetTryNum = 30;
        public static string strRegistry = @"SOFTWARE\Do\PdfCut";
        public static string strNewVerson = "当前是最新版本！";
        #region 提示信息
        public static string msgCaption = "提示信息";
        public static string msgRegError = "验证码错误，注册失败！";
        public static string msgRegSuccess = "注册成功，请重启软件，谢谢！";
        public static string msgTryEnd = "您的试用期已经到期\n注册后才可以使用： )";
        /// <summary>
        /// {0} and {1} take two counts, as with string.Format(msgTry, 5, 25).
        /// </summary>
        public static string msgTry = "您已经试用{0}次，还有{1}次试用机会 ： )";
        public static string msgUpdate = "软件已经更新到最新版本，感谢您对本软件的关注与支持！";
        #endregion
        #region 列表列头信息
        public static string col_Input_Text = "源文件";
        public static string col_Output_Text = "输出父目录";
        public static string col_Split_Text = "切割大小/MM";
        public static string col_Angle_Text = "到底层 转动角度";
        public static string col_Pages_Text = "按页数切割";
        #endregion
        public static string msgPopUp = "切割完成, 已自动打开输出文件夹！";
        public static string msgSelOutPut = "源文件和输出目录 文件夹 冲突，不能切割哦！";
        public static string msgComplete = "切割完成!<br/><br/><a href=\"file:///{0}\">点击这里打开输出目录！</a>";
        public static string msgTrialWatermark = "本版本为试用版，已自动加上水印";
        public static string msgOnwerPassword = "管理员密码不能为空";
        #endregion
    }
}
