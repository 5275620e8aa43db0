/*
 * Measures strings with a Graphics taken from a private 100x100 bitmap, which serves only as a
 * measuring surface; Dispose releases both.
 */
using System;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public class TextMeasurer : IDisposable
	{
		public const float TabStop = 20;
		readonly Bitmap bitmap;
		readonly Graphics graphics;
		public TextMeasurer() {
			bitmap = new Bitmap(100, 100);
			graphics = Graphics.FromImage(bitmap);
		}
		~TextMeasurer() {
			Dispose();
		}
		public void Dispose() {
			graphics.Dispose();
			bitmap.Dispose();
		}
		public SizeF MeasureString(string str, Font font) {
			SizeF result;
			using(var stringFormat = new StringFormat()) {
				// Uses the same tab width as GdiPlusRenderer.DrawBoundedText, so measured and
				// drawn tabbed text agree.
				stringFormat.SetTabStops(0f, new float[] {TabStop});
				result = graphics.MeasureString(str, font, 0, stringFormat);
			}
			return result;
		}
		public SizeF MeasureString(string str, Font font, StringAlignment alignment, StringAlignment lineAlignment) {
			using(var stringFormat = new StringFormat()) {
				stringFormat.Alignment = alignment;
				stringFormat.LineAlignment = lineAlignment;
				// An int.MaxValue width keeps the layout from wrapping, so the result is the size
				// of the unbroken lines.
				return graphics.MeasureString(str, font, int.MaxValue, stringFormat);
			}
		}
	}
}
