using System;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public static class TextPaintHelper {
		/// <summary>
		/// The text drawn on a leaf: its label built from the leaf text pattern.
		/// </summary>
		public static string CreateText(TreeMapItemViewData itemViewData) {
			return itemViewData.ActualLabel;
		}
		/// <summary>
		/// A group header label takes one line of the font at most.
		/// </summary>
		public static Rectangle CorrectLabelBounds(Rectangle bounds, Font font) {
			return new Rectangle(bounds.X, bounds.Y, bounds.Width, Math.Min(bounds.Height, font.Height));
		}
	}
	public static class MathUtils {
		public static int StrongRound(float value) {
			return (int)Math.Round(value, MidpointRounding.AwayFromZero);
		}
		public static int Ceiling(float value) {
			return (int)Math.Ceiling(value);
		}
	}
	public static class GraphicUtils {
		/// <summary>
		/// The largest font size at which the text fits the bounds.
		/// </summary>
		public static float CalcFontEmSize(TextMeasurer measurer, Rectangle bounds, string text, FontFamily fontFamily, StringAlignment alignment, StringAlignment lineAlignment) {
			const float measureSize = 10;
			using(Font font = new Font(fontFamily, measureSize)) {
				SizeF size = measurer.MeasureString(text, font, alignment, lineAlignment);
				return measureSize * Math.Min(bounds.Width / size.Width, bounds.Height / size.Height);
			}
		}
		/// <summary>
		/// The opaque colour with every RGB bit inverted, readable on the given colour.
		/// </summary>
		public static Color XorColor(Color color) {
			return Color.FromArgb(color.R ^ 0xFF, color.G ^ 0xFF, color.B ^ 0xFF);
		}
	}
}
