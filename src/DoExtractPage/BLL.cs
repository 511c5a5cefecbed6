/*
 * Holds static text and values shared by the program's forms: message box captions and prompts,
 * list column headers and a few settings. The Setting dialog uses msgCaption and msgOnwerPassword
 * when the owner password is left blank.
 */
namespace DoExtractPage
{
  /// <summary>
  /// These are mutable static fields rather than constants, so any code can reassign them and later
  /// readers see the new value.
  /// </summary>
  public  class BLL
    { 
    
       public  static int SetTryNum = 30;

       public static string strRegistry = "SOFTWARE\\TorvaNix";

       public static string strNewVerson = "Update/Version";

       public static string msgCaption = "Extract Pages";

       public static string msgRegError = "Registration failed.";

       public static string msgRegSuccess = "Registration succeeded.";

       public static string msgTryEnd = "The trial has ended.";
       /// <summary>
       /// The {0} placeholder means this text needs string.Format with the count before it is
       /// shown.
       /// </summary>
       public static string msgTry = "Trial uses left: {0}";
       public static string msgUpdate = "There is a new version. Download it?";

       public static string col_Input_Text = "Source File";
       public static string col_Output_Text = "Output File";
       public static string col_Split_Text = "Split";
       public static string col_Angle_Text = "Angle";
       public static string col_Pages_Text = "Pages to Extract";

       public static string msgPopUp = "Please add files to this list.";
       public static string msgSelOutPut = "Please choose the output folder.";
       public static string msgComplete = "The pages are extracted.";

       public static string msgTrialWatermark = "Trial version";

       public static string msgOnwerPassword = "The owner password can not be blank.";

       public static string strEnterDeletePageNumber = "Please enter the page numbers to extract.";
    }
    
}
