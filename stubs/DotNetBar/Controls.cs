// Stands in for the DevComponents DotNetBar control library (namespaces DevComponents.DotNetBar and
// DevComponents.DotNetBar.Controls): the forms, buttons, labels, panels, grid, combo box, text box
// and image that the program's forms use, on plain Windows Forms controls. Only the members the
// program sets are here; style options that only change the look are plain properties.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }

    public enum eDotNetBarStyle { Office2007, Metro, StyleManagerControlled }

    public enum eButtonColor { Flat, OrangeWithBackground }

    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }

    public enum eStyleBorderType { Solid }

    public enum eStyleTextAlignment { Near, Center }

    public enum eImagePosition { Left, Right, Top, Bottom }

    /// <summary>Look of a control's background, border and text; kept, not drawn.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
    }

    /// <summary>A form; TitleText is shown as the window title.</summary>
    public class Office2007Form : Form
    {
        public Font CaptionFont { get; set; }

        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>A button showing its image beside its text.</summary>
    public class ButtonX : Button
    {
        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A label; TextAlignment sets the horizontal alignment, the text is centred vertically.</summary>
    public class LabelX : Label
    {
        private StringAlignment textAlignment;

        public LabelX()
        {
            BackgroundStyle = new ElementStyle();
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A panel with the style options of the library's panels.</summary>
    public class PanelControl : Panel
    {
        public PanelControl()
        {
            Style = new ElementStyle();
            StyleMouseDown = new ElementStyle();
            StyleMouseOver = new ElementStyle();
        }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color CanvasColor { get; set; }
        public ElementStyle Style { get; private set; }
        public ElementStyle StyleMouseDown { get; private set; }
        public ElementStyle StyleMouseOver { get; private set; }
    }

    /// <summary>An image box showing its Image scaled to fit; raises Click like any control.</summary>
    public class ReflectionImage : PictureBox
    {
        public ReflectionImage()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BackgroundStyle = new ElementStyle();
            ReflectionEnabled = true;
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public bool ReflectionEnabled { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A bordered panel; a Text, when set, is drawn as its title.</summary>
    public class GroupPanel : PanelControl
    {
        public GroupPanel()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text))
            {
                TextFormatFlags flags = RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left;
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(2, 2, Width - 6, Font.Height + 2), ForeColor, flags);
            }
        }
    }

    public class DataGridViewX : DataGridView
    {
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }
    }

    public class ComboBoxEx : ComboBox
    {
    }

    /// <summary>A text box; WatermarkText is shown, greyed, while it is empty and not focused.</summary>
    public class TextBoxX : TextBox
    {
        private readonly Label watermark = new Label();

        public TextBoxX()
        {
            Border = new ElementStyle();
            watermark.Dock = DockStyle.Fill;
            watermark.ForeColor = SystemColors.GrayText;
            watermark.BackColor = SystemColors.Window;
            watermark.TextAlign = ContentAlignment.MiddleLeft;
            watermark.Visible = false;
            watermark.Click += delegate { Focus(); };
            Controls.Add(watermark);
        }

        public ElementStyle Border { get; private set; }

        public string WatermarkText
        {
            get { return watermark.Text; }
            set { watermark.Text = value; ShowWatermark(); }
        }

        private void ShowWatermark()
        {
            watermark.Visible = !string.IsNullOrEmpty(watermark.Text) && Text.Length == 0 && !Focused;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            ShowWatermark();
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            ShowWatermark();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            ShowWatermark();
        }
    }
}
