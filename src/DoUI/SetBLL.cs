using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;

namespace DoUI
{
    public static class SetBLL
    {
        /// <summary>Fills the combo with the fonts iTextSharp's FontFactory can use and selects the first.</summary>
        public static void InitFont(ComboBox cboFont, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null)
        {
            cboFont.Items.Clear();
            foreach (string name in FontFactory.RegisteredFonts.OrderBy(n => n))
                cboFont.Items.Add(name);
            if (cboFont.Items.Count > 0)
                cboFont.SelectedIndex = 0;
        }
    }
}
