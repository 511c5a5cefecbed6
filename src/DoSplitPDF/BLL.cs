/*
 * Shared public static texts for the split tool: the message-box caption, registration and trial
 * messages, column headers, a registry key path and a trial count. None of the fields are
 * readonly, so any code can reassign them.
 */
namespace DoSplitPDF
{
    public class BLL
    {
        public static int SetTryNum = 30;
        public static string strRegistry = @"SOFTWARE\PDFConvertWords";
        public static string msgCaption = "PDF文件拆分";
        public static string msgRegError = "注册失败！";
        public static string msgRegSuccess = "注册成功！";
        public static string msgTryEnd = "试用期已结束，请联系开发人员获得注册序列号。";
        /// <summary>
        /// The {0} placeholder takes a day count through string.Format, so 5 fills in as 5.
        /// </summary>
        public static string msgTry = "距离试用期结束还有 {0} 天！";
        public static string msgUpdate = "软件已升级！你的版本过时了！";
        public static string col_Input_Text = "源文件";
        public static string col_Output_Text = "目录";
        public static string col_Split_Text = "模式";
        public static string col_Angle_Text = "等分";
        public static string col_Pages_Text = "页面";
        /// <summary>
        /// A sample popup text, with \n line breaks between its five label lines.
        /// </summary>
        public static string msgPopUp = "原始文件：data\n输出目录：D:\\DataFile\n拆分模式：Odd_Page\n等分：1\n页面：1,5,6,11\n";
        public static string msgSelOutPut = "请选择输出目录";
        public static string msgComplete = "该动作已经完成！";
        public static string msgTrialWatermark = "试用版:";
        public static string msgOnwerPassword = @"对不起，请输入管理员密码！";
    }
}
