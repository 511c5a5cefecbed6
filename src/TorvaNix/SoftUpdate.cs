/*
 * Checks a remote version XML against the running version and downloads a replacement file when
 * the remote one is newer. checkUpdate reads the XML from UpdateUrl, sets _blExi from the
 * comparison, and can mark the software invalid in BLL and in the registry. Update depends on a
 * prior check (for example by reading IsUpdate) and on SoftName and LoadFile being set; after a
 * successful download it raises UpdateFinish. Both methods swallow every exception.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Configuration;

namespace TorvaNix
{
    public class SoftUpdate
    {
        public SoftUpdate()
        {
        }

        public SoftUpdate(string  file, string  softName)
        {
            LoadFile = file;
            SoftName = softName;
        }

        /// <summary>
        /// The version XML's address: appSettings "UpdateUrl" of the exe's config, else the name in the code.
        /// </summary>
        public static string UpdateUrl = ConfigurationManager.AppSettings["UpdateUrl"] ?? "http://updates.example/Do.VersonNumber.xml";
        private string _upFile;
        private string _loadFile;
        private string _newVerson;
        private string _softName;
        private bool _blExi;
        private UpdateState UpdateState_Event;

        public bool  IsUpdate
        {
            // Every read of this property makes a new network request.
            get { checkUpdate(); return _blExi; }
        }
        public string  LoadFile
        {
            get { return _loadFile; }
            set { _loadFile = value; }
        }
        public string  NewVerson
        {
            get { return _newVerson; }
        }
        public string  SoftName
        {
            get { return _softName; }
            // The name doubles as the download address for Update.
            set { _softName = value; _upFile = value; }
        }
        /// <summary>
        /// 下載完成
        /// </summary>
        public event UpdateState UpdateFinish
        {
            add { UpdateState_Event += value; }
            remove { UpdateState_Event -= value; }
        }
        /// <summary>
        /// 觸發事件
        /// </summary>
        private void FireEvent()
        {
            if (UpdateState_Event != null)
                UpdateState_Event();
        }
        /// <summary>
        /// 更新檔案
        /// </summary>
        public void Update()
        {
            try
            {
                // Returns without downloading unless an earlier check found a newer version.
                if (!_blExi) return;
                using (WebClient client = new WebClient())
                {
                    string strLocFile = "";
                    // The extension comes from the download address and the base name from
                    // LoadFile. Example: a download address ending in app.zip with LoadFile
                    // C:\x\app.exe saves the file as C:\x\app.zip.
                    string extension = _upFile.Substring(_upFile.LastIndexOf("."));
                    // A LoadFile with no backslash is saved in the current directory.
                    if (_loadFile.IndexOf("\\") == -1)
                        strLocFile = @".\" + Path.GetFileNameWithoutExtension(_loadFile) + extension;
                    else
                        strLocFile = Path.GetDirectoryName(_loadFile) + @"\" + Path.GetFileNameWithoutExtension(_loadFile) + extension;

                    // If this throws, the catch skips FireEvent, so UpdateFinish is raised only
                    // after a completed download.
                    client.DownloadFile(_upFile, strLocFile);
                }
                //完成后生出一個自訂事件
                FireEvent();
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// 檢查檔案是否需要進行更新
        /// </summary>
        public void checkUpdate()
        {
            try
            {
                WebClient client = new WebClient();
                //取得網站上的xml檔
                Stream stream = client.OpenRead(UpdateUrl);
                //讀取出來
                XmlDocument doc = new XmlDocument();
                // A null resolver stops the loaded XML from pulling in external resources.
                doc.XmlResolver = null;
                doc.Load(stream);
                stream.Close();
                client.Dispose();

                _newVerson = doc.SelectSingleNode(BLL.strNewVerson).InnerText;
                Version newVersion = new Version(_newVerson);
                Version oldVersion = new Version(BLL.getVersion());
                // Version compares each component as a number, so 1.2 is older than 1.10 and sets
                // _blExi to true.
                int dwVal = oldVersion.CompareTo(newVersion);
                if (dwVal < 0)	//舊版本小﹐需更新
                    _blExi = true;
                else
                    _blExi = false;

                //檢查是否作廢這個軟件
                string sIsInvalid = doc.SelectSingleNode(BLL.strIsInvalid).InnerText;
                // A substring match on s_MKey marks the software invalid; the registry value is
                // only ever set here, never cleared when the key is absent.
                if (sIsInvalid.IndexOf(BLL.s_MKey) >= 0)
                {
                    BLL.isInvalid = true;
                    RegistryKey rskey = Registry.CurrentUser.CreateSubKey(BLL.strRegistry);
                    rskey.SetValue("isInvalid", "isInvalid");
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Returns the local file path.
        /// </summary>
        public override string ToString()
        {
            return _loadFile;
        }
    }
}
