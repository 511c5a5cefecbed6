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
                    Assert.Equal("45", setting.textBox_2.Text);
                    setting.checkBox_0.Checked = true;
                    Assert.True(setting.textBox_3.Enabled);
                    setting.textBox_3.Text = "CONFIDENTIAL";
                    setting.checkBox_4.Checked = true;
                    Assert.True(setting.textBox_5.Enabled);
                    setting.textBox_5.Text = "owner";
                    setting.textBox_4.Text = "user";
                    setting.checkBox_2.Checked = true;
                    setting.btnOk_Click(null, null);

                    Assert.True(form.IsAddWatermark);
                    Assert.True(form.IsAddPassword);
                    Assert.Equal(2052, form.iPass);
                    Assert.Equal("owner", form.OwnerPass);
                    // The permissions mode (40-bit) is chosen: the user password does not count.
                    Assert.Null(form.UserPass);
                    Assert.NotNull(form.fontChinese);
                }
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
                setting.Show();
                setting.checkBox_4.Checked = true;
                var shown = UI.Run(() => setting.btnOk_Click(null, null));
                Assert.Single(shown);
                Assert.Contains(BLL.msgOnwerPassword, shown[0]);
                Assert.False(form.IsAddPassword);
                Assert.True(setting.Visible);
                Assert.Same(setting.tabPage_1, setting.tabControl_0.SelectedTab);
            }
        }
    }
}
