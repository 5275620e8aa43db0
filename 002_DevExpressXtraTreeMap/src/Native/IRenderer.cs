/*
 * Declares drawing operations for rectangles and text, with the color, brush, pen or hatch pattern
 * passed on each call.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.XtraTreeMap.Native
{
    public interface IRenderer
    {
        /// <summary>
        /// Supplies the Graphics that the other methods here take no parameter for, so a context
        /// must be set before drawing.
        /// </summary>
        void UpdateContext(Graphics graphics);
        void FillRectangle(Rectangle bounds, Color color);
        void FillRectangle(Rectangle bounds, Brush brush);
        void FillRectangle(RectangleF bounds, HatchStyle hatch, Color color, Color backColor);
        void FillRectangle(RectangleF bounds, HatchStyle hatch, Color color);
        void DrawRectangle(RectangleF bounds, Pen pen);
        void DrawRectangle(RectangleF bounds, Color color, float thickness);
        void DrawBoundedText(string text, NativeFont font, Color color, RectangleF bounds, StringAlignment alignment, StringAlignment lineAlignment);
        /// <summary>
        /// Unlike DrawBoundedText, this takes a glow color and a stroke size but only one
        /// alignment.
        /// </summary>
        void DrawText(string text, Color textColor, Color glowTextColor, NativeFont font, RectangleF bounds, StringAlignment alignment, float strokeSize);
    }
}
