// Stands in for the analog clock of the DevComponents DotNetBar library
// (DevComponents.DotNetBar.Controls.AnalogClockControl and its style data). Draws a plain clock
// face with ticks and hour, minute and second hands in the colours and lengths of ClockStyleData;
// in AutomaticMode it shows the current time, redrawn every second by a timer, otherwise Value.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Draws an analog clock on a plain Windows Forms control. OnPaint fills a bezel circle and a
    /// face at 0.92 of the radius, then draws sixty ticks (every fifth one longer and wider), the
    /// hour, minute and second hands, and a centre cap. It takes colours and lengths from
    /// ClockStyleData, or from fresh defaults when that is null. Hand angles are degrees clockwise
    /// from twelve: at 3:30:15 the hour hand is at (3 + 30/60) × 30 = 105, the minute hand at (30 +
    /// 15/60) × 6 = 181.5 and the second hand at 90. While AutomaticMode is on, Value reads the
    /// current time and a one-second timer invalidates the control. Of the colour settings, only
    /// Color1, and for a Linear brush Color2 and BrushAngle, reach the drawing.
    /// </summary>
    public enum eClockStyles { Custom }

    public enum eBrushTypes { Solid, Linear }

    public enum eHandStyles { Style2 }

    /// <summary>A fill (Color1, to Color2 for a Linear brush) and a border.</summary>
    public class ColorData
    {
        public ColorData()
        {
            Color1 = Color.Gray;
            Color2 = Color.Gray;
            BorderColor = Color.Transparent;
        }

        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public float BrushAngle { get; set; }
        public float BrushSBSScale { get; set; }
        public eBrushTypes BrushType { get; set; }

        internal Brush CreateBrush(RectangleF bounds)
        {
            if (BrushType == eBrushTypes.Solid || bounds.Width <= 0 || bounds.Height <= 0)
            {
                return new SolidBrush(Color1);
            }
            return new LinearGradientBrush(bounds, Color1, Color2, BrushAngle);
        }
    }

    /// <summary>A hand: its colour, length (part of the radius) and width (part of the diameter).</summary>
    public class ClockHandStyleData
    {
        public ClockHandStyleData()
        {
            HandColor = new ColorData();
            Length = 0.7f;
            Width = 0.02f;
        }

        public ColorData HandColor { get; set; }
        public eHandStyles HandStyle { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
    }

    public class ClockStyleData
    {
        public ClockStyleData()
        {
            BezelColor = new ColorData { Color1 = Color.DimGray, Color2 = Color.Silver };
            FaceColor = new ColorData { Color1 = Color.White, Color2 = Color.White };
            CapColor = new ColorData { Color1 = Color.DimGray };
            LargeTickColor = new ColorData { Color1 = Color.DimGray };
            SmallTickColor = new ColorData { Color1 = Color.DarkGray };
            HourHandStyle = new ClockHandStyleData { Length = 0.55f, Width = 0.03f };
            MinuteHandStyle = new ClockHandStyleData { Length = 0.8f, Width = 0.02f };
            SecondHandStyle = new ClockHandStyleData { Length = 0.8f, Width = 0.01f };
        }

        public ColorData BezelColor { get; set; }
        public ColorData CapColor { get; set; }
        public ColorData FaceColor { get; set; }
        public ColorData LargeTickColor { get; set; }
        public ColorData SmallTickColor { get; set; }
        public ClockHandStyleData HourHandStyle { get; set; }
        public ClockHandStyleData MinuteHandStyle { get; set; }
        public ClockHandStyleData SecondHandStyle { get; set; }
        public int GlassAngle { get; set; }
        public Font NumberFont { get; set; }
        public eClockStyles Style { get; set; }
    }

    public class AnalogClockControl : Control
    {
        private readonly Timer timer = new Timer { Interval = 1000 };
        private bool automaticMode;
        private DateTime value = DateTime.Now;

        public AnalogClockControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            ClockStyleData = new ClockStyleData();
            timer.Tick += delegate { Invalidate(); };
        }

        public ClockStyleData ClockStyleData { get; set; }
        public eClockStyles ClockStyle { get; set; }

        /// <summary>When true the clock shows the current time and keeps it up to date.</summary>
        public bool AutomaticMode
        {
            get { return automaticMode; }
            set
            {
                automaticMode = value;
                timer.Enabled = value;
                Invalidate();
            }
        }

        public DateTime Value
        {
            get { return automaticMode ? DateTime.Now : value; }
            set { this.value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float size = Math.Min(ClientSize.Width, ClientSize.Height) - 2;
            if (size <= 4)
            {
                return;
            }
            ClockStyleData style = ClockStyleData ?? new ClockStyleData();
            float r = size / 2;
            PointF c = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            RectangleF outer = new RectangleF(c.X - r, c.Y - r, size, size);
            FillCircle(g, style.BezelColor, outer);
            float face = r * 0.92f;
            FillCircle(g, style.FaceColor, new RectangleF(c.X - face, c.Y - face, face * 2, face * 2));
            for (int i = 0; i < 60; i++)
            {
                bool large = i % 5 == 0;
                ColorData tick = large ? style.LargeTickColor : style.SmallTickColor;
                using (Pen pen = new Pen(tick != null ? tick.Color1 : Color.Gray, large ? Math.Max(2f, r * 0.04f) : 1f))
                {
                    g.DrawLine(pen, Point(c, i * 6, face * (large ? 0.8f : 0.88f)), Point(c, i * 6, face * 0.95f));
                }
            }
            DateTime t = Value;
            DrawHand(g, style.HourHandStyle, c, face, (t.Hour % 12 + t.Minute / 60f) * 30);
            DrawHand(g, style.MinuteHandStyle, c, face, (t.Minute + t.Second / 60f) * 6);
            DrawHand(g, style.SecondHandStyle, c, face, t.Second * 6);
            float cap = Math.Max(2f, r * 0.06f);
            FillCircle(g, style.CapColor, new RectangleF(c.X - cap, c.Y - cap, cap * 2, cap * 2));
        }

        private static PointF Point(PointF c, float degrees, float length)
        {
            double a = (degrees - 90) * Math.PI / 180;
            return new PointF(c.X + (float)(Math.Cos(a) * length), c.Y + (float)(Math.Sin(a) * length));
        }

        private static void FillCircle(Graphics g, ColorData color, RectangleF bounds)
        {
            if (color == null)
            {
                return;
            }
            using (Brush brush = color.CreateBrush(bounds))
            {
                g.FillEllipse(brush, bounds);
            }
        }

        private static void DrawHand(Graphics g, ClockHandStyleData hand, PointF c, float radius, float degrees)
        {
            if (hand == null)
            {
                return;
            }
            Color color = hand.HandColor != null ? hand.HandColor.Color1 : Color.Black;
            using (Pen pen = new Pen(color, Math.Max(1f, hand.Width * radius * 2)))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                g.DrawLine(pen, c, Point(c, degrees, radius * hand.Length));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
