using System.Drawing;
using System.Windows.Forms;

namespace DoUI
{
    /// <summary>A label that shows a colour and lets the user pick another one on click.</summary>
    public class ColorLabel : Label
    {
        public Color SelectedColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = SelectedColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SelectedColor = dialog.Color;
            }
        }
    }
}
