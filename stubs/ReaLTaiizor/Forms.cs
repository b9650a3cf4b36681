// Stand-in for ReaLTaiizor.Forms.LostForm (the ReaLTaiizor library is not served by NuGet):
// a plain Form with the Image and BorderStyle members the designer sets.
using System.Drawing;
using System.Windows.Forms;

namespace ReaLTaiizor.Forms
{
    public class LostForm : Form
    {
        private Image image;

        // The dark theme the dialogs' light text colours are written for.
        public LostForm()
        {
            BackColor = Color.FromArgb(60, 63, 65);
            ForeColor = Color.FromArgb(220, 220, 220);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public ButtonBorderStyle BorderStyle { get; set; } = ButtonBorderStyle.Solid;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle != ButtonBorderStyle.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, BorderStyle);
        }
    }
}
