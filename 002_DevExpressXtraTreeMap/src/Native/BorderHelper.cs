/*
 * Static helpers for borders: one draws a visible rectangular border's four sides in its stored
 * color, and the others resolve the color and thickness actually used.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap.Native {
	public sealed class BorderHelper {
		public static void RenderBorder(IRenderer renderer, RectangularBorder border, Rectangle rect) {
			if (!border.Visible) return;
			RectangularBorderLayout layout = new RectangularBorderLayout(border, rect, border.ActualThickness);
			RectangularBorder.Render(renderer, layout, border.Color);
		}
		/// <summary>
		/// An empty color means unset. For example, Color.Empty with automatic Black gives Black,
		/// but any other color, even Transparent, is returned unchanged.
		/// </summary>
		public static Color CalculateBorderColor(Color borderColor, Color automaticBorderColor) {
			return borderColor.IsEmpty ? automaticBorderColor : borderColor;
		}
		public static Color CalculateBorderColor(BorderBase border, Color automaticBorderColor) {
			return CalculateBorderColor(border.Color, automaticBorderColor);
		}
		public static int CalculateBorderThickness(BorderBase border, int thickness) {
			return border.Visible ? thickness : 0;
		}
	}
}
