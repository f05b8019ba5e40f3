using System;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    /// <summary>
    /// A tabControl implementaion to avoid the flickering when dynamically changing the tabpage.
    /// </summary>
    class DoubleBufferedTabControl : TabControl
    {
        private Bitmap buffer;
 
        public DoubleBufferedTabControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
 
        protected override void OnPaint(PaintEventArgs pevent)
        { 
            // UserPaint is off while base.OnPaint runs so the native control paints itself, and is
            // switched back on at the end so the next paint comes through this override again.
            SetStyle(ControlStyles.UserPaint, false);
            base.OnPaint(pevent);
            Rectangle rect = pevent.ClipRectangle; 
            using (Graphics g = Graphics.FromImage(buffer))
                g.Clear(SystemColors.Control);
 
            if (rect.Width > 0 && rect.Height > 0)
                DrawToBitmap(buffer, new Rectangle(0, 0, Width, Height));
            pevent.Graphics.DrawImageUnscaled(buffer, 0, 0);
            SetStyle(ControlStyles.UserPaint, true);
        }
 
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // buffer is recreated on every resize so it always matches the control's current size;
            // a zero size still gets a 1x1 bitmap.
            if (buffer != null)
                buffer.Dispose();
            buffer = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
        }
    }

    /// <summary>
    /// A tabPage implementaion to avoid the flickering when dynamically changing the tabpage.
    /// </summary>
    class DoubleBufferedTabPage : TabPage
    {
        public DoubleBufferedTabPage()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
    }
}
