/*
 * Holds public static settings and Chinese user-interface text for a tool that deletes links from
 * PDFs in batches. The values cover a trial count, a registry path, an update XML address,
 * message-box text and grid column headers. None are readonly, so any caller can change the values
 * every other caller sees.
 */
using System.Resources;
namespace DoLinkDelete
{
	public class BLL
	{ 

		public static int SetTryNum = 30;

		public static string strRegistry = "Software//DoPDFLD//Settings";

		public static string strNewVerson = "http://updates.example/DoPDFLD/upgrade.xml";

		public static string msgCaption = "PDF批量删除链接";

		public static string msgRegError = "注册码错误，请检查！";

		public static string msgRegEmail = "反馈问题时请使用注册邮箱或购买时的邮箱";

		public static string msgRegSuccess = "注册成功！";

		public static string msgTryEnd = "试用次数已经结束,请购买产品！";

		/// <summary>
		/// {0} is a composite-format slot, so string.Format(msgTry, 3) puts 3 into the message.
		/// </summary>
		public static string msgTry = "您还有{0}次免费试用机会";

		public static string msgUpdate = "已是最新版本!";

		public static string col_Input_Text = "输入文件";

		public static string col_Output_Text = "输出文件";

		public static string col_Split_Text = "删除方式";

		public static string col_Angle_Text = "删除设定范围(pt)";

		public static string col_Pages_Text = "页码(删除范围)";

		public static string msgPopUp = "过滤文档\r\n";

		public static string msgSelOutPut = "请选择输出文件";

		public static string msgComplete = "输出文件已经完成";

		/// <summary>
		/// Starts empty and can be overwritten at run time.
		/// </summary>
		public static string Error = "";

		public static string msgTrialWatermark = "试用版";

		public static string msgOnwerPassword = "请输入管理员密码";

		public BLL()
		{
		}
	}
}
