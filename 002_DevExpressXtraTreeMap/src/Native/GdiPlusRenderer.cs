/*
 * Draws tree-map fills, hatches, borders and text onto the Graphics stored by UpdateContext, so
 * UpdateContext must run before any drawing call. Overloads taking a color create a short-lived
 * brush or pen and dispose it after the call. DrawText builds an outline path, strokes it in a
 * glow color and then fills it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace DevExpress.XtraTreeMap.Native {
	public class GdiPlusRenderer : IRenderer {
		const int gdiPlusGenericError = -2147467259;
		Graphics context;
		StringFormat ellipsisStringFormat;
		GraphicsState graphicsForItem;
		/// <summary>
		/// Each coordinate goes through MathUtils.StrongRound, so outlines are drawn on whole-pixel
		/// positions.
		/// </summary>
		static Rectangle RoundRectangle(RectangleF rect) {
			return new Rectangle(MathUtils.StrongRound(rect.X), MathUtils.StrongRound(rect.Y), MathUtils.StrongRound(
				rect.Width), MathUtils.StrongRound(rect.Height));
		}
		/// <summary>
		/// Created once and cached; DrawText sets its Alignment on every call because this one
		/// instance is shared across calls.
		/// </summary>
		StringFormat GetEllipsisStringFormat() {
			if (ellipsisStringFormat == null) {
				ellipsisStringFormat = new StringFormat(StringFormat.GenericTypographic) {
					LineAlignment = StringAlignment.Near,
					Trimming = StringTrimming.EllipsisCharacter
				};
				// NoWrap keeps the text on one line, so long text is cut with an ellipsis instead
				// of breaking.
				ellipsisStringFormat.FormatFlags |= StringFormatFlags.NoWrap;
			}
			return ellipsisStringFormat;
		}
		void InitTextImageGraphics(Graphics gr) {
			gr.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
			gr.SmoothingMode = SmoothingMode.AntiAlias;
			gr.InterpolationMode = InterpolationMode.High;
		}
		public void UpdateContext(Graphics graphics) {
			context = graphics;
		}
		public void FillRectangle(Rectangle bounds, Brush brush) {
			context.FillRectangle(brush, bounds);
		}
		public void FillRectangle(Rectangle bounds, Color color) {
			using (Brush brush = new SolidBrush(color))
				FillRectangle(bounds, brush);
		}
		public void FillRectangle(RectangleF bounds, HatchStyle hatch, Color color, Color backColor) {
			using (Brush brush = new HatchBrush(hatch, color, backColor))
				context.FillRectangle(brush, bounds);
		}
		public void FillRectangle(RectangleF bounds, HatchStyle hatch, Color color) {
			// A transparent background leaves only the hatch lines painted.
			FillRectangle(bounds, hatch, color, Color.Transparent);
		}
		public void DrawRectangle(RectangleF bounds, Pen pen) {
			context.DrawRectangle(pen, RoundRectangle(bounds));
		}
		public void DrawRectangle(RectangleF bounds, Color color, float thickness) {
			using (Pen pen = new Pen(color, thickness))
				DrawRectangle(bounds, pen);
		}
		public void DrawBoundedText(string text, NativeFont font, Color color, RectangleF bounds, StringAlignment alignment, StringAlignment lineAlignment) {
			var stringBounds = new Rectangle(MathUtils.StrongRound(bounds.X), MathUtils.StrongRound(bounds.Y),
				MathUtils.Ceiling(bounds.Width), MathUtils.Ceiling(bounds.Height));
			using(var stringFormat = new StringFormat()) {
				stringFormat.Trimming = StringTrimming.EllipsisCharacter;
				stringFormat.Alignment = alignment;
				stringFormat.LineAlignment = lineAlignment;
				// The tab width of 20 matches TextMeasurer.TabStop, so tabbed text is drawn as it
				// was measured.
				stringFormat.SetTabStops(0f, new float[] { 20.0f });
				using(Brush brush = new SolidBrush(color)) {
					context.DrawString(text, font.GdiPlusFont, brush, stringBounds, stringFormat);
				}
			}
		}
		public void DrawText(string text, Color textColor, Color glowTextColor, NativeFont nativeFont,
			RectangleF bounds, StringAlignment alignment, float strokeSize) {
			var stringBounds = new Rectangle(MathUtils.StrongRound(bounds.X), MathUtils.StrongRound(bounds.Y),
				MathUtils.Ceiling(bounds.Width), MathUtils.Ceiling(bounds.Height));
			var font = nativeFont.GdiPlusFont;
			// State is saved before the smoothing and text hints change and restored at the end,
			// so later drawing on this context keeps its earlier settings.
			graphicsForItem = context.Save();
			InitTextImageGraphics(context);
			using (var path = new GraphicsPath()) {
				// Treats the font size as points and converts it to pixels for the path: size 12
				// at 96 DPI gives 96 * 12 / 72 = 16.
				var fontSize = context.DpiY * font.Size / 72;
				var format = GetEllipsisStringFormat();
				format.Alignment = alignment;
				path.AddString(text, font.FontFamily, (int)font.Style, fontSize, stringBounds, format);
				using (var stroke = new Pen(glowTextColor, strokeSize)) {
					stroke.LineJoin = LineJoin.Round;
					// The stroke is drawn before the fill, so the fill covers the inside of the
					// glyphs and the glow color shows only around their edges.
					context.DrawPath(stroke, path);
				}
				using (var solidBrush = new SolidBrush(textColor))
					context.FillPath(solidBrush, path);
			}
			context.Restore(graphicsForItem);
		}
	}
}
