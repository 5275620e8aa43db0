using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap.Native {
	/// <summary>
	/// Measures the characters of a text in one font; Widths holds the widths of the last text measured.
	/// </summary>
	class TreeMapTextOutDraw {
		readonly Font font;
		public TreeMapTextOutDraw(Font font) {
			this.font = font;
			Widths = new int[0];
		}
		public int[] Widths { get; private set; }
		public int[] GetCharactersWidth(string text) {
			Widths = new int[text.Length];
			for(int i = 0; i < text.Length; i++)
				Widths[i] = TextRenderer.MeasureText(text[i].ToString(), font, Size.Empty, TextFormatFlags.NoPadding).Width;
			return Widths;
		}
		public int GetCharABCWidths(int position) {
			return Widths[position];
		}
	}
	/// <summary>
	/// One line of a measured text: Length characters from Position.
	/// </summary>
	class TextLine {
		readonly TextLines lines;
		public TextLine(TextLines lines) {
			this.lines = lines;
		}
		public int Position { get; set; }
		public int Length { get; set; }
		public int LineWidth {
			get {
				int width = 0;
				for(int i = Position; i < Position + Length; i++)
					width += lines.GetCharABCWidths(i);
				return width;
			}
		}
	}
	/// <summary>
	/// The context type named by InnerTreeMap's SerializationContext attribute.
	/// </summary>
	public class TreeMapSerializationContext { }
}
