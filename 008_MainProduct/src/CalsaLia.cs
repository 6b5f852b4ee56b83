/*
 * The two CalsaLia members 008 uses that the client library (010) does not hold: the circular
 * progress control of the download window and the module-name lookup of the detail titles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLia
{
    /// <summary>
    /// A ring filled clockwise from the top by ProgressValue percent.
    /// </summary>
    public class ProgressCircle : Control
    {
        private int progressValue;

        public bool IsFloatingType { get; set; }
        public Color ProgressEmpty { get; set; } = Color.White;
        public Color ProgressFill { get; set; } = Color.SteelBlue;
        public Size ProgressSize { get; set; } = new Size(38, 38);

        public int ProgressValue
        {
            get { return progressValue; }
            set { progressValue = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        public ProgressCircle()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(2, 2, ProgressSize.Width - 4, ProgressSize.Height - 4);
            using (Pen empty = new Pen(ProgressEmpty, 4))
            using (Pen fill = new Pen(ProgressFill, 4))
            {
                e.Graphics.DrawEllipse(empty, r);
                e.Graphics.DrawArc(fill, r, -90, 360f * progressValue / 100);
            }
            TextRenderer.DrawText(e.Graphics, progressValue + "%", Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public static class InfoUtil
    {
        /// <summary>
        /// The display name of a module; names carry no other wording here, so it is the name itself.
        /// </summary>
        public static string GetDictLikeModulName(string name)
        {
            return name;
        }
    }
}
