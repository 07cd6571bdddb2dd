/*
 * Draws a small owner-painted ribbon button: the renderer paints the background for the current
 * mouse state, and three dots are drawn across it. The mouse handlers move the state between
 * Normal, Hot and Pressed and invalidate, so OnPaint redraws with the new state.
 */
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Drarelin.Library;
using Drarelin.Library.Drawing;
using Drarelin.Controls;

namespace RibbonControls
{
    [ToolboxItem(false)]
    class RibbonButton : Control
    {
        /// <summary>
        /// Client-area rectangle recorded at each paint; it stays empty until the first paint, so
        /// hover detection does not react before then.
        /// </summary>
        private Rectangle buttonBounds;
        private MouseState mouseState;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RibbonButton()
        {
            buttonBounds = Rectangle.Empty;

            // User painting with double buffering, painting only in WM_PAINT, leaves all drawing
            // to OnPaint. ResizeRedraw repaints when the size changes, and the control never takes
            // focus.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
            buttonBounds = new Rectangle(0, 0, Bounds.Width, Bounds.Height);
            Renderer.DrawRibbonButton(e.Graphics, buttonBounds, (int)mouseState);

            // For a 40×20 control the 2×2 dots sit at x = 10, 20 and 30, with their top at y = 10.
            int dotTop = Bounds.Height / 2;
            int dotSpacing = Bounds.Width / 4;
            int dotSize = 2;

            Rectangle[] rects = new Rectangle[] 
			{
                new Rectangle(dotSpacing, dotTop, dotSize, dotSize),
                new Rectangle(dotSpacing * 2, dotTop, dotSize, dotSize),
                new Rectangle(dotSpacing * 3, dotTop, dotSize, dotSize)
            };

            e.Graphics.FillRectangles(Renderer.GetBrush(SkinColorTable.TextLight), rects);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left)
            {
                mouseState = MouseState.Pressed;
                Invalidate();
            }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Only a Normal state turns Hot, so moving while Pressed keeps the pressed look.
            if (buttonBounds.Contains(e.X, e.Y) && mouseState == MouseState.Normal)
            {
                mouseState = MouseState.Hot;
                Invalidate();
            }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseState = MouseState.Normal;
            Invalidate();
        }
    }
}
