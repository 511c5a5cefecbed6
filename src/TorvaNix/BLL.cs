using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Configuration;
using System.Diagnostics;

namespace TorvaNix
{
    public class BLL
    {
        /// <summary>
        /// Trial-use limit; public and non-const, so any code can change it at runtime.
        /// </summary>
        public static int SetTryNum = 30;
        public static string strRegistry = "SOFTWARE\\TorvaNix";
        /// <summary>
        /// XPath of the newest version in the update server's XML.
        /// </summary>
        public static string strNewVerson = "Update/Version";
        /// <summary>
        /// XPath of the list of revoked copies in the update server's XML.
        /// </summary>
        public static string strIsInvalid = "Update/Invalid";
        /// <summary>
        /// Identifies this copy in the revoked list.
        /// </summary>
        public static string s_MKey = Environment.MachineName;
        /// <summary>
        /// Set when the update server lists this copy as revoked; read from the registry at the start.
        /// </summary>
        public static bool isInvalid;
        public static string msgCaption = "Warning";
        public static string msgRegError = "Registry Key Error. Please contact Software Service Providers";
        public static string msgRegSuccess = "Registry successfull.";
        /// <summary>
        /// Ends with a space because the caller's ID is appended; keep the trailing "is ".
        /// </summary>
        public static string msgTryEnd = "Trial Version Ends ! Please contact TelriBex! Your Mobile ID is ";
        /// <summary>
        /// Like msgTryEnd, this is a prefix that expects the ID to follow.
        /// </summary>
        public static string msgTry = "Trial Times Left ! Please contact TelriBex! Your Mobile ID is ";
        public static string msgUpdate = "A newer version is available. Open the download page?";
        public static string col_Input_Text = "Input File";
        public static string col_Output_Text = "Output File";
        public static string col_Split_Text = "Split From";
        public static string col_Angle_Text = "Angle";
        public static string col_Pages_Text = "Page #";
        public static string msgPopUp = "Watermark sucess";
        public static string msgSelOutPut = "Selecting folders in your file path !";
        public static string msgOnwerPassword = "The owner password can not be blank";
        public static string msgComplete = "process complete";
        public static string msgInvalid = "This copy has been revoked.";

        public static string getVersion()
        {
            return typeof(BLL).Assembly.GetName().Version.ToString();
        }

        public static void OpenDownloadWebPage()
        {
            Process.Start(ConfigurationManager.AppSettings["DownloadPage"] ?? "http://updates.example/");
        }
        public BLL()
        {
        }
    }
}
