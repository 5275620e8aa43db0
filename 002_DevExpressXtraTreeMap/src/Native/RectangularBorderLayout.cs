/*
 * Holds the four side rectangles of a rectangular border for one bounding rectangle and thickness.
 * They are computed once at construction by asking the border for each side, so the geometry
 * depends on the border's subclass.
 */
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeMap.Native {
	public class RectangularBorderLayout {
		readonly RectangularBorder border;
		Rectangle topRect;
		Rectangle bottomRect;
		Rectangle leftRect;
		Rectangle rightRect;
		public Rectangle TopRect { get { return topRect; } }
		public Rectangle BottomRect { get { return bottomRect; } }
		public Rectangle LeftRect { get { return leftRect; } }
		public Rectangle RightRect { get { return rightRect; } }
		public RectangularBorderLayout(RectangularBorder border, Rectangle rect, int actualThickness) {
			this.border = border;
			CalculateLayout(rect, actualThickness);
		}
		/// <summary>
		/// The layout is fixed after this; a changed rectangle or thickness needs a new layout.
		/// </summary>
		void CalculateLayout(Rectangle rect, int actualThickness) {
			topRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.TopItem, actualThickness);
			bottomRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.BottomItem, actualThickness);
			leftRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.LeftItem, actualThickness);
			rightRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.RightItem, actualThickness);
		}
	}
}
