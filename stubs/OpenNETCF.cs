// Stand-in for the OpenNETCF Smart Device Framework (Compact Framework library, served by no
// registry): only the members the forms call. Button2 is a plain Windows Forms button, so Image,
// DialogResult and Click behave as the dialogs rely on; the CE-only colours and borders are kept
// as plain properties.
using System.Drawing;
using System.Windows.Forms;

namespace OpenNETCF.Drawing
{
    public enum ContentAlignment2
    {
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleRight,
        BottomCenter
    }
}

namespace OpenNETCF.Windows.Forms
{
    using OpenNETCF.Drawing;

    public class Button2 : Button
    {
        private ContentAlignment2 imageAlign = ContentAlignment2.MiddleLeft;
        private ContentAlignment2 textAlign = ContentAlignment2.MiddleLeft;

        // The device's Button2 is light unless the designer gives it a colour; a Windows Forms
        // button under Mono would take its parent's colour instead.
        public Button2()
        {
            BackColor = SystemColors.Control;
        }

        public Color BorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public Color ActiveForeColor { get; set; }
        public Color ActiveBackColor { get; set; }
        public Color ActiveBorderColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool ShowFocusBorder { get; set; }
        public bool TransparentImage { get; set; }

        public new ContentAlignment2 ImageAlign
        {
            get { return imageAlign; }
            set { imageAlign = value; base.ImageAlign = Ausrichtung(value); }
        }

        public new ContentAlignment2 TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; base.TextAlign = Ausrichtung(value); }
        }

        // The device's Button2 draws its own text. A Windows Forms button under Mono keeps a margin
        // of 4 pixels inside the border, which leaves no room for a letter on a 21x21 button.
        // Those buttons get their text drawn centred over the whole button here.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null && TextRenderer.MeasureText(Text, Font).Height > ClientSize.Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private static ContentAlignment Ausrichtung(ContentAlignment2 a)
        {
            switch (a)
            {
                case ContentAlignment2.TopCenter: return ContentAlignment.TopCenter;
                case ContentAlignment2.TopRight: return ContentAlignment.TopRight;
                case ContentAlignment2.MiddleRight: return ContentAlignment.MiddleRight;
                case ContentAlignment2.BottomCenter: return ContentAlignment.BottomCenter;
                default: return ContentAlignment.MiddleLeft;
            }
        }
    }
}
