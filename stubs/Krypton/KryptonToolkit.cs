// A stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), written for this project,
// since no package registry serves the toolkit. Each control derives from the plain Windows Forms
// control and carries only the members the project's forms use; those members do their work
// through the plain control (text, font, colours, alignment) or through its own painting
// (button back images by mouse state, check box images, list items with images).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum InheritBool
    {
        Inherit,
        True,
        False
    }

    public enum LabelStyle
    {
        NormalControl
    }

    // The style only picks a palette look in the real toolkit; every button here draws the back
    // images its states are given, so the value is kept and nothing more.
    public enum ButtonStyle
    {
        Standalone,
        ButtonSpec,
        Custom1,
        CustomeButtonStyle01,
        Form,
        Gallery,
        NavigatorOverflow
    }

    [Flags]
    public enum PaletteDrawBorders
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        All = Top | Bottom | Left | Right,
        Inherit = 16
    }

    public enum PaletteImageStyle
    {
        Inherit,
        CenterMiddle,
        PanelClient,
        Stretch,
        StretchCenter,
        TileFlipXY
    }

    public enum PaletteRelativeAlign
    {
        Inherit,
        Center
    }

    // Values.Text is the control's own Text.
    public class ContentValues
    {
        private readonly Control owner;

        internal ContentValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class PaletteText
    {
        private readonly Action changed;
        private Font font;
        private Color color1 = Color.Empty;
        private Color color2 = Color.Empty;
        private PaletteRelativeAlign textH = PaletteRelativeAlign.Inherit;
        private PaletteRelativeAlign textV = PaletteRelativeAlign.Inherit;

        internal PaletteText(Action changed)
        {
            this.changed = changed;
        }

        public Font Font
        {
            get { return font; }
            set { font = value; changed(); }
        }

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; changed(); }
        }

        // The second colour of a text gradient; no text here is drawn as a gradient, so it is kept only.
        public Color Color2
        {
            get { return color2; }
            set { color2 = value; changed(); }
        }

        public PaletteRelativeAlign TextH
        {
            get { return textH; }
            set { textH = value; changed(); }
        }

        // Every label text is centred vertically, which Center asks for, so it is kept only.
        public PaletteRelativeAlign TextV
        {
            get { return textV; }
            set { textV = value; changed(); }
        }
    }

    public class PaletteLabelState
    {
        internal PaletteLabelState(Action changed)
        {
            ShortText = new PaletteText(changed);
        }

        public PaletteText ShortText { get; }
    }

    public class PaletteLinkCommon : PaletteLabelState
    {
        private readonly Action changed;
        private InheritBool drawFocus = InheritBool.Inherit;

        internal PaletteLinkCommon(Action changed)
            : base(changed)
        {
            this.changed = changed;
        }

        public InheritBool DrawFocus
        {
            get { return drawFocus; }
            set { drawFocus = value; changed(); }
        }
    }

    public class PaletteBack
    {
        private readonly Action changed;
        private Color color1 = Color.Empty;
        private Image image;
        private PaletteImageStyle imageStyle = PaletteImageStyle.Inherit;

        internal PaletteBack(Action changed)
        {
            this.changed = changed;
        }

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; changed(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; changed(); }
        }

        public PaletteImageStyle ImageStyle
        {
            get { return imageStyle; }
            set { imageStyle = value; changed(); }
        }
    }

    public class PaletteBorder
    {
        private readonly Action changed;
        private InheritBool draw = InheritBool.Inherit;
        private PaletteDrawBorders drawBorders = PaletteDrawBorders.Inherit;
        private PaletteImageStyle imageStyle = PaletteImageStyle.Inherit;

        internal PaletteBorder(Action changed)
        {
            this.changed = changed;
        }

        public InheritBool Draw
        {
            get { return draw; }
            set { draw = value; changed(); }
        }

        public PaletteDrawBorders DrawBorders
        {
            get { return drawBorders; }
            set { drawBorders = value; changed(); }
        }

        // The style of a border image; no border image is set anywhere, so it is kept only.
        public PaletteImageStyle ImageStyle
        {
            get { return imageStyle; }
            set { imageStyle = value; changed(); }
        }
    }

    public class PaletteContent
    {
        internal PaletteContent(Action changed)
        {
            ShortText = new PaletteText(changed);
        }

        public PaletteText ShortText { get; }
    }

    public class PaletteButtonState
    {
        internal PaletteButtonState(Action changed)
        {
            Back = new PaletteBack(changed);
        }

        public PaletteBack Back { get; }
    }

    public class PaletteButtonCommon : PaletteButtonState
    {
        internal PaletteButtonCommon(Action backChanged, Action contentChanged)
            : base(backChanged)
        {
            Border = new PaletteBorder(backChanged);
            Content = new PaletteContent(contentChanged);
        }

        public PaletteBorder Border { get; }

        public PaletteContent Content { get; }
    }

    public class CheckBoxImages
    {
        private readonly Action changed;
        private Image checkedNormal;
        private Image uncheckedNormal;

        internal CheckBoxImages(Action changed)
        {
            this.changed = changed;
        }

        public Image CheckedNormal
        {
            get { return checkedNormal; }
            set { checkedNormal = value; changed(); }
        }

        public Image UncheckedNormal
        {
            get { return uncheckedNormal; }
            set { uncheckedNormal = value; changed(); }
        }
    }

    internal static class PaintHelper
    {
        public static void DrawImage(Graphics g, Image image, Rectangle rect, PaletteImageStyle style)
        {
            switch (style)
            {
                case PaletteImageStyle.CenterMiddle:
                    g.DrawImage(image, rect.X + (rect.Width - image.Width) / 2, rect.Y + (rect.Height - image.Height) / 2,
                        image.Width, image.Height);
                    break;
                case PaletteImageStyle.StretchCenter:
                    float scale = Math.Min((float)rect.Width / image.Width, (float)rect.Height / image.Height);
                    int width = (int)(image.Width * scale);
                    int height = (int)(image.Height * scale);
                    g.DrawImage(image, rect.X + (rect.Width - width) / 2, rect.Y + (rect.Height - height) / 2, width, height);
                    break;
                case PaletteImageStyle.TileFlipXY:
                    using (TextureBrush brush = new TextureBrush(image, WrapMode.TileFlipXY))
                    {
                        brush.TranslateTransform(rect.X, rect.Y);
                        g.FillRectangle(brush, rect);
                    }
                    break;
                default:
                    // Flipped wrapping keeps the stretched edges from fading into the background.
                    using (ImageAttributes attributes = new ImageAttributes())
                    {
                        attributes.SetWrapMode(WrapMode.TileFlipXY);
                        g.DrawImage(image, rect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                    }
                    break;
            }
        }
    }

    // Forms that use it set no border, so it needs nothing beyond the plain form.
    public class KryptonForm : Form
    {
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
            StateCommon = new PaletteLabelState(ApplyPalette);
            ApplyPalette();
        }

        public ContentValues Values { get; }

        public PaletteLabelState StateCommon { get; }

        private void ApplyPalette()
        {
            PaletteText text = StateCommon.ShortText;
            if (text.Font != null)
            {
                Font = text.Font;
            }
            if (!text.Color1.IsEmpty)
            {
                ForeColor = text.Color1;
            }
            TextAlign = text.TextH == PaletteRelativeAlign.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    public class KryptonLinkLabel : LinkLabel
    {
        public KryptonLinkLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
            StateCommon = new PaletteLinkCommon(ApplyPalette);
            StateNormal = new PaletteLabelState(ApplyPalette);
            OverrideNotVisited = new PaletteLabelState(ApplyPalette);
            OverrideVisited = new PaletteLabelState(ApplyPalette);
        }

        // The toolkit's LinkClicked is a plain EventHandler.
        public new event EventHandler LinkClicked;

        public ContentValues Values { get; }

        public PaletteLinkCommon StateCommon { get; }

        public PaletteLabelState StateNormal { get; }

        public PaletteLabelState OverrideNotVisited { get; }

        public PaletteLabelState OverrideVisited { get; }

        protected override bool ShowFocusCues
        {
            get { return StateCommon.DrawFocus != InheritBool.False && base.ShowFocusCues; }
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }

        // An override outranks the normal state, which outranks the common one.
        private void ApplyPalette()
        {
            Font font = OverrideNotVisited.ShortText.Font ?? StateNormal.ShortText.Font ?? StateCommon.ShortText.Font;
            if (font != null)
            {
                Font = font;
            }
            Color stateColor = StateNormal.ShortText.Color1.IsEmpty ? StateCommon.ShortText.Color1 : StateNormal.ShortText.Color1;
            Color notVisited = OverrideNotVisited.ShortText.Color1.IsEmpty ? stateColor : OverrideNotVisited.ShortText.Color1;
            Color visited = OverrideVisited.ShortText.Color1.IsEmpty ? stateColor : OverrideVisited.ShortText.Color1;
            if (!notVisited.IsEmpty)
            {
                LinkColor = notVisited;
                ActiveLinkColor = notVisited;
            }
            if (!visited.IsEmpty)
            {
                VisitedLinkColor = visited;
            }
            Invalidate();
        }
    }

    // Draws the back image of its state: normal, tracking (mouse over), pressed or disabled.
    public class KryptonButton : Button
    {
        private bool tracking;
        private bool pressed;

        public KryptonButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
            StateCommon = new PaletteButtonCommon(Invalidate, ApplyContent);
            StateNormal = new PaletteButtonState(Invalidate);
            StateTracking = new PaletteButtonState(Invalidate);
            StatePressed = new PaletteButtonState(Invalidate);
            StateDisabled = new PaletteButtonState(Invalidate);
        }

        public ContentValues Values { get; }

        public ButtonStyle ButtonStyle { get; set; } = ButtonStyle.Standalone;

        public PaletteButtonCommon StateCommon { get; }

        public PaletteButtonState StateNormal { get; }

        public PaletteButtonState StateTracking { get; }

        public PaletteButtonState StatePressed { get; }

        public PaletteButtonState StateDisabled { get; }

        private void ApplyContent()
        {
            PaletteText text = StateCommon.Content.ShortText;
            if (text.Font != null)
            {
                Font = text.Font;
            }
            if (!text.Color1.IsEmpty)
            {
                ForeColor = text.Color1;
            }
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            tracking = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            tracking = false;
            pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pressed = false;
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = ClientRectangle;
            PaletteButtonState state = !Enabled ? StateDisabled : pressed ? StatePressed : tracking ? StateTracking : StateNormal;

            // A state given nothing falls back to the normal state, then to the common one.
            Color back = state.Back.Color1;
            if (back.IsEmpty)
            {
                back = StateNormal.Back.Color1.IsEmpty ? StateCommon.Back.Color1 : StateNormal.Back.Color1;
            }
            Image image = state.Back.Image ?? StateNormal.Back.Image ?? StateCommon.Back.Image;
            PaletteImageStyle style = state.Back.ImageStyle;
            if (style == PaletteImageStyle.Inherit)
            {
                style = StateCommon.Back.ImageStyle;
            }

            // Without a colour of its own the button shows the palette's face: the plain control
            // colour, or a darker one under a back image, so that the light text drawn for the
            // button's art stays readable where the image is blank.
            if (back.IsEmpty)
            {
                back = image == null ? SystemColors.Control : SystemColors.ControlDark;
            }
            if (!back.IsEmpty && back.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            if (image != null)
            {
                PaintHelper.DrawImage(g, image, rect, style);
            }

            if (StateCommon.Border.Draw != InheritBool.False)
            {
                PaletteDrawBorders sides = StateCommon.Border.DrawBorders;
                if (sides == PaletteDrawBorders.Inherit)
                {
                    sides = PaletteDrawBorders.All;
                }
                int right = rect.Right - 1;
                int bottom = rect.Bottom - 1;
                Pen pen = SystemPens.ControlDark;
                if ((sides & PaletteDrawBorders.Top) != 0)
                {
                    g.DrawLine(pen, rect.Left, rect.Top, right, rect.Top);
                }
                if ((sides & PaletteDrawBorders.Bottom) != 0)
                {
                    g.DrawLine(pen, rect.Left, bottom, right, bottom);
                }
                if ((sides & PaletteDrawBorders.Left) != 0)
                {
                    g.DrawLine(pen, rect.Left, rect.Top, rect.Left, bottom);
                }
                if ((sides & PaletteDrawBorders.Right) != 0)
                {
                    g.DrawLine(pen, right, rect.Top, right, bottom);
                }
            }

            TextRenderer.DrawText(g, Text, Font, rect, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    // With Images set, draws the checked or unchecked image in place of the check mark.
    public class KryptonCheckBox : CheckBox
    {
        private const int Gap = 3;

        public KryptonCheckBox()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
            Images = new CheckBoxImages(ImagesChanged);
        }

        public ContentValues Values { get; }

        public CheckBoxImages Images { get; }

        public LabelStyle LabelStyle { get; set; } = LabelStyle.NormalControl;

        private bool UsesImages
        {
            get { return Images.CheckedNormal != null || Images.UncheckedNormal != null; }
        }

        private void ImagesChanged()
        {
            if (AutoSize)
            {
                Size = GetPreferredSize(Size.Empty);
            }
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (!UsesImages)
            {
                return base.GetPreferredSize(proposedSize);
            }
            Size glyph = GlyphSize();
            Size text = TextRenderer.MeasureText(Text, Font);
            return new Size(glyph.Width + Gap + text.Width, Math.Max(glyph.Height, text.Height));
        }

        private Size GlyphSize()
        {
            Image a = Images.CheckedNormal;
            Image b = Images.UncheckedNormal;
            return new Size(Math.Max(a?.Width ?? 0, b?.Width ?? 0), Math.Max(a?.Height ?? 0, b?.Height ?? 0));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (UsesImages && AutoSize)
            {
                Size = GetPreferredSize(Size.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!UsesImages)
            {
                base.OnPaint(e);
                return;
            }
            Graphics g = e.Graphics;
            if (BackColor.A < 255 && Parent != null)
            {
                ButtonRenderer.DrawParentBackground(g, ClientRectangle, this);
            }
            if (BackColor.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(BackColor))
                {
                    g.FillRectangle(brush, ClientRectangle);
                }
            }
            Size glyph = GlyphSize();
            Image image = Checked ? Images.CheckedNormal : Images.UncheckedNormal;
            if (image != null)
            {
                g.DrawImage(image, 0, (Height - image.Height) / 2, image.Width, image.Height);
            }
            Rectangle textRect = new Rectangle(glyph.Width + Gap, 0, Math.Max(0, Width - glyph.Width - Gap), Height);
            TextRenderer.DrawText(g, Text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            if (Focused && ShowFocusCues)
            {
                ControlPaint.DrawFocusRectangle(g, textRect);
            }
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; }
    }

    public class KryptonListItem
    {
        public KryptonListItem(string shortText)
            : this(shortText, "", null)
        {
        }

        public KryptonListItem(string shortText, string longText)
            : this(shortText, longText, null)
        {
        }

        public KryptonListItem(string shortText, string longText, Image image)
        {
            ShortText = shortText;
            LongText = longText;
            Image = image;
        }

        public string ShortText { get; set; }

        public string LongText { get; set; }

        public Image Image { get; set; }

        public object Tag { get; set; }

        public override string ToString()
        {
            return ShortText;
        }
    }

    // Owner-drawn, so a KryptonListItem shows its image followed by its short and long text.
    public class KryptonListBox : ListBox
    {
        private const int Pad = 2;

        public KryptonListBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
            IntegralHeight = false;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            int height = Font.Height;
            if (e.Index >= 0 && e.Index < Items.Count && Items[e.Index] is KryptonListItem item && item.Image != null)
            {
                height = Math.Max(height, item.Image.Height);
            }
            e.ItemHeight = height + 2 * Pad;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            e.DrawBackground();
            object entry = Items[e.Index];
            Rectangle bounds = e.Bounds;
            int x = bounds.X + Pad;
            string text;
            if (entry is KryptonListItem item)
            {
                if (item.Image != null)
                {
                    e.Graphics.DrawImage(item.Image, x, bounds.Y + (bounds.Height - item.Image.Height) / 2,
                        item.Image.Width, item.Image.Height);
                    x += item.Image.Width + Pad * 2;
                }
                text = string.IsNullOrEmpty(item.ShortText) ? item.LongText
                    : string.IsNullOrEmpty(item.LongText) ? item.ShortText
                    : item.ShortText + " " + item.LongText;
            }
            else
            {
                text = entry?.ToString();
            }
            Rectangle textRect = new Rectangle(x, bounds.Y, Math.Max(0, bounds.Right - x), bounds.Height);
            TextRenderer.DrawText(e.Graphics, text, e.Font, textRect, e.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }
    }

    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
