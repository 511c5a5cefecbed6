/*
 * Keeps shared, writable values as public static fields of one class: an integer preset to 30 and
 * text fields that hold no content until assigned.
 */
namespace DoPDFToWord
{
	public class BLL
	{
		/// <summary>
		/// This field is not readonly, so an assignment anywhere changes the value for every later
		/// reader.
		/// </summary>
		public static int SetTryNum = 30;

		/// <summary>
		/// Each text field starts as an empty string rather than null, so reading it before
		/// assignment needs no null check.
		/// </summary>
		public static string strRegistry = "";

		public static string strNewVerson = "";

		public static string msgCaption = "";

		public static string msgRegError = "";

		public static string msgRegEmail = "";

		public static string msgRegSuccess = "";

		public static string msgTryEnd = "";

		public static string msgTry = "";

		public static string msgUpdate = "";

		public static string col_Input_Text = "";

		public static string col_Output_Text = "";

		public static string col_Split_Text = "";

		public static string col_Angle_Text = "";

		public static string col_Pages_Text = "";

		public static string msgPopUp = "";

		public static string msgSelOutPut = "";

		public static string msgComplete = "";

		public static string msgTrialWatermark = "";

		public static string msgOnwerPassword = "";
	}
}
