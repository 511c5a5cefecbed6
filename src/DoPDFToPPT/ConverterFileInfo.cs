/*
 * Describes one conversion job: the source and output paths, the output format, the two PDF
 * passwords, the pages to convert and an OCR flag. Every member is freely settable except the page
 * list.
 */
using System.Collections.Generic;

namespace DoPDFToPPT
{
    public class ConverterFileInfo
    {
        public ConverterFileInfo()
        {
            this.outFile = "";
            // OutFile starts as an empty string and PageList as an empty list, while SrcFile and
            // both passwords start null.
            this.pageList = new List<int>();
        }

        public FileFormat OutFormat;
        private string outFile;
        public string OutFile
        {
            get { return outFile; }
            set { outFile = value; }
        }

        private string srcFile;
        public string SrcFile
        {
            get { return srcFile; }
            set { srcFile = value; }
        }

        private string ownerPassWord;
        public string OwnerPassWord
        {
            get { return ownerPassWord; }
            set { ownerPassWord = value; }
        }

        private string userPassWord;
        public string UserPassWord
        {
            get { return userPassWord; }
            set { userPassWord = value; }
        }

        /// <summary>
        /// Callers can add to or clear this list but cannot replace it, since only the constructor
        /// assigns it.
        /// </summary>
        private List<int> pageList;
        public List<int> PageList
        {
            get { return pageList; }
            private set { pageList = value; }
        }

        private bool oCRMode;
        public bool OCRMode
        {
            get { return oCRMode; }
            set { oCRMode = value; }
        }
    }
}
