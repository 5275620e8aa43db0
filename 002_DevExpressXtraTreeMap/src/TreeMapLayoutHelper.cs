/*
 * Snaps a fractional layout rectangle to whole pixels, and trims one pixel from the width or
 * height if the result would pass the right or bottom edge of bounds.
 */
namespace DevExpress.XtraTreeMap {
    using System;
    using System.Drawing;
    using DevExpress.TreeMap;

    public static class TreeMapLayoutHelper {
        public static Rectangle RoundChildLayoutInternal(TreeMapRect childLayout, RectangleF bounds) {
            // A fraction that rounds to 1.000 at three decimals (0.9995 or more) counts as the
            // next integer, so 9.9998 snaps up to 10 instead of down to 9.
            bool xIsFloat = Math.Round(childLayout.X - Math.Floor(childLayout.X), 3) >= 1; 
            bool yIsFloat = Math.Round(childLayout.Y - Math.Floor(childLayout.Y), 3) >= 1; 
            double x = xIsFloat ? Math.Ceiling(childLayout.X) : Math.Floor(childLayout.X);
            double y = yIsFloat ? Math.Ceiling(childLayout.Y) : Math.Floor(childLayout.Y);
            // When X is not snapped up, dx equals frac(X) + frac(Width), and a sum of 1 or more
            // gains one extra pixel. Example: X 10.6, Width 20.7 gives x 10, dx 1.3, cw 22; if
            // bounds end at 31, cw drops to 21.
            double dx = childLayout.X + childLayout.Width - Math.Floor(childLayout.Width) - x;
            double dy = childLayout.Y + childLayout.Height - Math.Floor(childLayout.Height) - y;
            double cw = Math.Round(dx, 3) >= 1 && !xIsFloat ?
                Math.Floor(childLayout.Width + 1) + 1 : Math.Floor(childLayout.Width) + 1;
            double ch = Math.Round(dy, 3) >= 1 && !yIsFloat ?
                Math.Floor(childLayout.Height + 1) + 1 : Math.Floor(childLayout.Height) + 1;
            cw = cw + x > bounds.X + bounds.Width ? cw - 1 : cw;
            ch = ch + y > bounds.Y + bounds.Height ? ch - 1 : ch;
            return new Rectangle((int)x, (int)y, (int)cw, (int)ch);
        }
    }
}
