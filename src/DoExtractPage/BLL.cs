namespace DoExtractPage
{
  public  class BLL
    { 
    
       public  static int SetTryNum = 30;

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

       /// <summary>
       /// Shown by Setting when the owner password is blank while password protection is on.
       /// msgCaption is that message box's title.
       /// </summary>
       public static string msgOnwerPassword;

       public static string strEnterDeletePageNumber;
    }
    
}
