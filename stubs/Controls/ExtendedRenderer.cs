// Stand-in for the Krypton extended renderer (AC.ExtendedRenderer.*, AC.StdControls.*): plain
// System.Windows.Forms controls with only the members frmImport uses. Corners, colours and
// borders are accepted and ignored.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AC.ExtendedRenderer.Toolkit.Drawing
{
    public class DrawingMethods
    {
        public enum CornerType
        {
            Corners
        }
    }
}

namespace AC.ExtendedRenderer.Navigator
{
    public class KryptonTabControl : TabControl
    {
        public enum CornSymmetry
        {
            DownNone
        }

        public enum CornWidth
        {
            Normal
        }

        public bool AllowCloseButton { get; set; }
        public bool AllowContextButton { get; set; }
        public bool AllowNavigatorButtons { get; set; }
        public bool AllowSelectedTabHigh { get; set; }
        public int BorderWidth { get; set; }
        public int CornerRoundRadiusWidth { get; set; }
        public CornSymmetry CornerSymmetry { get; set; }
        public AC.ExtendedRenderer.Toolkit.Drawing.DrawingMethods.CornerType CornerType { get; set; }
        public CornWidth CornerWidth { get; set; }
        public bool PreserveTabColor { get; set; }
        public bool UseExtendedLayout { get; set; }

        /// <summary>Accepted and ignored, so the tab control keeps drawing its own captions.</summary>
        public new TabDrawMode DrawMode { get; set; }
    }
}

namespace AC.ExtendedRenderer.Toolkit
{
    /// <summary>
    /// A painted bar with its DisplayText in the middle. Value is kept within 0..MaxValue.
    /// </summary>
    public class KryptonProgressBar : Control
    {
        private int maxValue = 100;
        private int value;
        private string displayText = "";

        public KryptonProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BackgroundColor { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }

        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = Math.Max(0, value);
                this.value = Math.Min(this.value, maxValue);
                StandIn.Painting.Repaint(this);
            }
        }

        public int Maximum
        {
            get { return MaxValue; }
        }

        public int Value
        {
            get { return value; }
            set
            {
                this.value = Math.Max(0, Math.Min(value, maxValue));
                StandIn.Painting.Repaint(this);
            }
        }

        public string DisplayText
        {
            get { return displayText; }
            set
            {
                displayText = value;
                StandIn.Painting.Repaint(this);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            StandIn.Painting.PaintBar(e.Graphics, ClientRectangle, value, maxValue, displayText, Font, ForeColor, StartColor);
        }
    }
}

namespace StandIn
{
    internal static class Painting
    {
        /// <summary>Invalidates the control; nothing to do before it has a window.</summary>
        internal static void Repaint(Control control)
        {
            if (control.IsHandleCreated)
            {
                control.Invalidate();
            }
        }

        internal static void PaintBar(Graphics g, Rectangle bounds, int value, int maximum, string text, Font font, Color foreColor, Color barColor)
        {
            g.FillRectangle(SystemBrushes.Window, bounds);
            if (maximum > 0 && value > 0)
            {
                Rectangle bar = new Rectangle(bounds.X, bounds.Y, (int)((long)bounds.Width * value / maximum), bounds.Height);
                using (SolidBrush brush = new SolidBrush(barColor.IsEmpty || barColor.A == 0 ? SystemColors.Highlight : barColor))
                {
                    g.FillRectangle(brush, bar);
                }
            }
            g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            if (!string.IsNullOrEmpty(text))
            {
                TextRenderer.DrawText(g, text, font, bounds, foreColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
