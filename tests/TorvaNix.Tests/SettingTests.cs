/*
 * Checks the Setting dialog against a MainForm. OK copies the watermark and password options onto
 * the form and saves them to Options.xml in the application's startup folder. A blank owner
 * password is refused with one message, which leaves the form's options unchanged and the dialog
 * open on its password tab.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace TorvaNix.Tests
{
    public class SettingTests
    {
        public SettingTests()
        {
            UI.LaySettingsFiles();
        }

        private static string OptionsFile { get { return Path.Combine(Application.StartupPath, "Options.xml"); } }

        [Fact]
        public void OkPassesTheOptionsToMainFormAndSavesThem()
        {
                using (MainForm form = new MainForm())
                using (Setting setting = new Setting(form))
                {
                    // A new dialog starts with the angle 45, and ticking a box enables the fields
                    // it governs.
                    Assert.Equal("45", setting.txtAngle.Text);
                    setting.chkAddWater.Checked = true;
                    Assert.True(setting.txtWatermarkText.Enabled);
                    setting.txtWatermarkText.Text = "CONFIDENTIAL";
                    setting.chkAddPassword.Checked = true;
                    Assert.True(setting.txtOwnerPassword.Enabled);
                    setting.txtOwnerPassword.Text = "owner";
                    setting.txtUserPassword.Text = "user";
                    setting.chkAllowPrint.Checked = true;
                    setting.btnOk_Click(null, null);

                    Assert.True(form.IsAddWatermark);
                    Assert.True(form.IsAddPassword);
                    Assert.Equal(2052, form.iPass);
                    Assert.Equal("owner", form.OwnerPass);
                    // The permissions mode (40-bit) is chosen: the user password does not count.
                    Assert.Null(form.UserPass);
                    Assert.NotNull(form.fontChinese);
                }
                // The file is read after the form and dialog are disposed, so the saving happened
                // during OK.
                XmlDocument doc = new XmlDocument();
                doc.Load(OptionsFile);
                Assert.Equal("CONFIDENTIAL", doc.SelectSingleNode("Setting/Watermark_Str").InnerText);
        }

        [Fact]
        public void BlankOwnerPasswordKeepsTheDialogOnItsTab()
        {
            using (MainForm form = new MainForm())
            using (Setting setting = new Setting(form))
            {
                // The dialog is shown first so that its staying visible after OK is a real check.
                setting.Show();
                setting.chkAddPassword.Checked = true;
                var shown = UI.Run(() => setting.btnOk_Click(null, null));
                Assert.Single(shown);
                Assert.Contains(BLL.msgOnwerPassword, shown[0]);
                Assert.False(form.IsAddPassword);
                Assert.True(setting.Visible);
                Assert.Same(setting.tabPagePassword, setting.tabControl.SelectedTab);
            }
        }
    }
}
