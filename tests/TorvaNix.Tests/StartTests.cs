/*
 * Opens the main form, checks that its home view holds the expected tiles, then clicks the
 * split-PDF tile and checks that the tool view appears with that tool's grid columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace TorvaNix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormShowsHomeTilesAndATileOpensItsTool()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Pumps pending window messages so the shown form finishes creating its controls
                // before they are counted.
                Application.DoEvents();
                RadPanel[] tiles = form.home.Controls.OfType<RadPanel>().ToArray();
                Assert.Equal(22, tiles.Length);
                Assert.True(form.home.Visible);

                RadPanel split = (RadPanel)typeof(Home).GetField("panelSplitPdf", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form.home);
                InvokeClick(split);
                Assert.True(form.toolView.Visible);
                Assert.Equal(DoSplitPDF.BLL.col_Input_Text, form.grid.Columns[0].HeaderText);
            }
        }

        private static void InvokeClick(Control control)
        {
            // OnClick is protected, so it is invoked by reflection to raise the panel's Click
            // handlers as a real click would.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
