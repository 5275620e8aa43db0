/*
 * Declares read-only appearance settings: borders, back color, padding, leaf and group styles, and
 * text patterns for leaves and group headers.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public interface IAppearanceProvider {
		InsideRectangularBorder BorderOptions { get; }
		bool LeafBorderVisible { get; }
		bool GroupBorderVisible { get; }
		Color BackColor { get; }
		Padding Padding { get; }
		TreeMapItemLeafStyle LeafStyle { get; }
		TreeMapItemGroupStyle GroupStyle { get; }
		string LeafTextPattern { get; }
		string GroupHeaderTextPattern { get; }
	}
}
