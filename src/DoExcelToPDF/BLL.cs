/*
 * Holds app-wide strings in public static fields, each filled once by the static constructor from
 * Class4.VkOzaiIyp6 with a fixed integer key, plus the integer SetTryNum set to 30. Other classes
 * read these fields directly; the settings dialog, for example, uses msgOnwerPassword and
 * msgCaption for its message box.
 */
namespace DoExcelToPDF
{
	public class BLL
	{

		public BLL()
		{
		}
		/// <summary>
		/// Runs once, before any static field of BLL is first read, so every field below is already
		/// assigned when another class uses it.
		/// </summary>
		static BLL()
		{
			SetTryNum = 30;
			strRegistry = Class4.VkOzaiIyp6(14136);
			strNewVerson = Class4.VkOzaiIyp6(14190);
			msgCaption = Class4.VkOzaiIyp6(124);
			msgRegError = Class4.VkOzaiIyp6(132);
			msgRegSuccess = Class4.VkOzaiIyp6(162);
			msgTryEnd = Class4.VkOzaiIyp6(176);
			msgTry = Class4.VkOzaiIyp6(248);
			msgUpdate = Class4.VkOzaiIyp6(308);
			col_Input_Text = Class4.VkOzaiIyp6(336);
			col_Output_Text = Class4.VkOzaiIyp6(346);
			col_Split_Text = Class4.VkOzaiIyp6(360);
			col_Angle_Text = Class4.VkOzaiIyp6(376);
			col_Pages_Text = Class4.VkOzaiIyp6(408);
			msgPopUp = Class4.VkOzaiIyp6(440);
			msgSelOutPut = Class4.VkOzaiIyp6(508);
			msgComplete = Class4.VkOzaiIyp6(11032);
			msgTrialWatermark = Class4.VkOzaiIyp6(14248);
			msgOnwerPassword = Class4.VkOzaiIyp6(11140);
		}
		public static int SetTryNum;
		public static string strRegistry;
		public static string strNewVerson;
		public static string msgCaption;
		public static string msgRegError;
		public static string msgRegSuccess;
		public static string msgTryEnd;
		public static string msgTry;
		public static string msgUpdate;
		public static string col_Input_Text;
		public static string col_Output_Text;
		public static string col_Split_Text;
		public static string col_Angle_Text;
		public static string col_Pages_Text;
		public static string msgPopUp;
		public static string msgSelOutPut;
		public static string msgComplete;
		public static string msgTrialWatermark;
		public static string msgOnwerPassword;
	}
}
