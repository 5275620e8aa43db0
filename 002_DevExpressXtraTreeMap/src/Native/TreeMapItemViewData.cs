/*
 * Holds the drawing state of one tree map item: the item, its child view data, the float layout
 * rectangle and the pixel rectangles derived from it, plus colors, font and paddings. A style is
 * applied with SetLeafStyle or SetGroupStyle, and this must happen before layout, which reads
 * Padding, HeaderPadding and Font. CalculateElemntsLayout offsets and rounds the layout, builds
 * the header for groups and places the label. CalculateGroupItemBounds then uses that header to
 * split the rest into border and child areas. The same object acts as colorizer, hit-test and
 * interactive element, and each role exposes the same Children list.
 */
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeMap.Native {
	public class TreeMapItemViewData : IColorizerElement, IHitTestableElement, IInteractiveElement, IPatternHolder, ITreeMapItemLayout {
		public const float DefaultStrokeSize = 2.8f;
		ITreeMapItem item;
		List<TreeMapItemViewData> children;
		Rectangle headerBounds;
		Rectangle boundsForChildren;
		Rectangle labelBounds;
		Rectangle roundedBounds;
		Color colorizerColor;
		string actualLabel;
		Rectangle borderBounds;
		TreeMapRect bounds;
		bool borderVisibility;
		bool isRootItem;
		public ITreeMapItem Item { get { return item; } }
		public bool IsGroup { get { return TreeMapItemHelper.IsGroupItem(item); } }
		public string ActualLabel { get { return actualLabel; } }
		public List<TreeMapItemViewData> Children { get { return children; } }
		public Rectangle BoundsForChildren { get { return boundsForChildren; } }
		public Rectangle RoundedBounds { get { return roundedBounds; } }
		public RectangleF LabelBounds { get { return labelBounds; } }
		public bool BorderVisibility { get { return borderVisibility; } }
		public bool CanRenderLabel { get { return labelBounds.Width > 0 && labelBounds.Height > 0; } }
		public int BorderThickness { get { return 1; } }
		public Color Fill { get; set; }
		public Color TextColor { get; set; }
		public Color GlowTextColor { get; set; }
		public Font Font { get; set; }
		public Padding Padding { get; set; }
		public StringAlignment LabelAligment { get; set; }
		public Padding HeaderPadding { get; set; }
		public Color ActualFill {
			get {
				// A color set by the colorizer through IColorizerElement.Color takes priority over
				// the style Fill; Color.Empty means no colorizer color was assigned.
				if(colorizerColor != Color.Empty) return colorizerColor;
				return Fill; 
			}
		}
		public bool IsHighlighted { get; set; }
		public bool IsSelected { get; set; }
		public TreeMapItemViewData(ITreeMapItem item, bool isRootItem) {
			this.item = item;
			this.children = new List<TreeMapItemViewData>();
			this.isRootItem = isRootItem;
			// The raw item label is used until UpdateLabel replaces it with text built from a
			// pattern.
			this.actualLabel = item.Label;
		}
		#region IColorizerElement		
		bool IColorizerElement.IsGroup {
			get { return IsGroup; }
		}
		Color IColorizerElement.Color {
			get { return colorizerColor; }
			set { colorizerColor = value; }
		}
		System.Collections.Generic.IEnumerable<IColorizerElement> IColorizerElement.Children {
			get { return Children; }
		}
		#endregion
		#region IHitTestableElement
		object IHitTestableElement.Object { get { return Item; } }
		bool IHitTestableElement.IsHitTestVisible { get { return true; } }
		System.Collections.Generic.IEnumerable<IHitTestableElement> IHitTestableElement.Children { get { return Children; } }
		bool IHitTestableElement.HitTest(Point point) {
			// Hit testing uses the rounded pixel bounds, so for a group a click on its header also
			// counts as a hit.
			return RoundedBounds.Contains(point);
		}
		#endregion
		#region IInteractiveElement
		PatternDataProvider IPatternHolder.GetDataProvider(PatternConstants patternConstant) {
			return new TreeMapItemPatternProvider(patternConstant);
		}
		System.Collections.Generic.IEnumerable<IInteractiveElement> IInteractiveElement.Children { get { return Children; } }
		bool IInteractiveElement.IsGroup { get { return IsGroup; } }
		object IInteractiveElement.Source {
			get {
				// Interaction reports the item's Tag when one is set, otherwise the item itself.
				return Item.Tag == null ? Item : Item.Tag;
			}
		}
		#endregion
		public TreeMapRect Layout { get { return bounds; } set { bounds = value; } }
		/// <summary>
		/// The layout algorithm sizes each item by its Value.
		/// </summary>
		double ITreeMapItemLayout.Weight {
			get { return item.Value; }
		}
		/// <summary>
		/// Corrections are truncated to int, e.g. width 10 minus 3.5 gives 6. A zero
		/// or negative width or height yields Rectangle.Empty.
		/// </summary>
		Rectangle DecreaseRectangle(Rectangle rect, float xCorrection, float yCorrection, float widthCorrection, float heightCorrection) {
			int width = (int)((rect.Width - widthCorrection));
			int height = (int)((rect.Height - heightCorrection));
			if(width <= 0 || height <= 0) return Rectangle.Empty;
			return new Rectangle((int)(rect.X + xCorrection), (int)(rect.Y + yCorrection), width, height);
		}
		void CalculateHeaderLayout(float headerHeight ) {
			// For example, a header height of 14.6 rounds to 15, and a vertical padding of 4 makes
			// 19; Math.Round rounds ties to even, so 12.5 gives 12.
			int actualHeight = (int)Math.Round(headerHeight) + HeaderPadding.Vertical;
			headerBounds = new Rectangle(RoundedBounds.X, RoundedBounds.Y, RoundedBounds.Width, actualHeight);
		}
		void CalculateLabelBounds() {
			if(IsGroup) {
				// A group label sits in the header minus the header padding, while a leaf label
				// fills the rounded bounds minus Padding.
				Rectangle paddedHeaderBounds = DecreaseRectangle(headerBounds, HeaderPadding.Left, HeaderPadding.Top, HeaderPadding.Horizontal, HeaderPadding.Vertical);
				labelBounds = TextPaintHelper.CorrectLabelBounds(paddedHeaderBounds, Font);
			}
			else
				labelBounds = DecreaseRectangle(roundedBounds, Padding.Left, Padding.Top, Padding.Horizontal, Padding.Vertical);
		}
		void RoundLayout(RectangleF availableSize) {
			roundedBounds = TreeMapLayoutHelper.RoundChildLayoutInternal(bounds, availableSize);
		}
		void SetGroupBordervisibility(bool visibility) {
			// The flag is reset first, so it stays false when borders are off or no direct child
			// is itself a group.
			borderVisibility = false;
			if(!visibility)
				return;
			foreach(ITreeMapItem child in item.Children) {
				if(TreeMapItemHelper.IsGroupItem(child)) {
					borderVisibility = true;
					break;
				}
			}
		}
		public void SetLeafStyle(IAppearanceProvider appearanceProvider, TreeMapItemLeafStyle style) {
			borderVisibility = appearanceProvider.LeafBorderVisible;
			Fill = style.Fill;
			TextColor = style.TextColor;
			GlowTextColor = style.TextGlowColor;
			Font = style.Font;
			Padding = style.Padding;
			LabelAligment = style.LabelAlignment;
		}
		public void SetGroupStyle(IAppearanceProvider appearanceProvider, TreeMapItemGroupStyle style) {
			SetGroupBordervisibility(appearanceProvider.GroupBorderVisible);
			// Only the root group gets the main Fill and TextColor; nested groups get the SubGroup
			// variants.
			Fill = isRootItem ? style.Fill : style.SubGroupFill; 
			HeaderPadding = style.HeaderPadding;
			TextColor = isRootItem ? style.TextColor : style.SubGroupTextColor;
			Font = style.Font;
			Padding = style.Padding;
			LabelAligment = style.LabelAlignment;
		}
		public Rectangle GetBorderBounds() {
			// One pixel (BorderThickness) is taken off each size, so 100x50 becomes 99x49; groups
			// use borderBounds from CalculateGroupItemBounds instead of the full bounds.
			if(!IsGroup)
				return new Rectangle(roundedBounds.Location, new Size(roundedBounds.Width - BorderThickness, roundedBounds.Height - BorderThickness));
			else
				return new Rectangle(borderBounds.Location, new Size(borderBounds.Width - BorderThickness, borderBounds.Height - BorderThickness));
		}
		public void UpdateLabel(string labelPattern) {
			// The parser gets this object as pattern holder, which supplies
			// TreeMapItemPatternProvider, and the item as its context.
			PatternParser parser = new PatternParser(labelPattern, this);
			parser.SetContext(new object[] { item });
			actualLabel = parser.GetText();
		}
		public void CalculateGroupItemBounds() {
			// Example: a rounded height of 100 and a header of 19 leave 81. With padding 5 on
			// every side and a visible border, borderBounds is 71 high and boundsForChildren,
			// which loses one pixel per side, is 69. If the header takes the whole height,
			// children get Rectangle.Empty.
			int chilrenHeight = RoundedBounds.Height - headerBounds.Height;
			if(chilrenHeight > 0) {
				Rectangle childrenBounds = new Rectangle(RoundedBounds.X, headerBounds.Bottom, RoundedBounds.Width, chilrenHeight);
				if(borderVisibility) {
					this.borderBounds = DecreaseRectangle(childrenBounds, Padding.Left, Padding.Top,
						Padding.Left + Padding.Right, Padding.Top + Padding.Bottom);
					this.boundsForChildren = DecreaseRectangle(borderBounds, BorderThickness, BorderThickness, 
						BorderThickness * 2, BorderThickness * 2);
				} else {
					this.boundsForChildren = DecreaseRectangle(childrenBounds, Padding.Left, Padding.Top,
						Padding.Left + Padding.Right, Padding.Top + Padding.Bottom);
				}
			} else {
				this.boundsForChildren = Rectangle.Empty;
			}
		}
		public void CalculateElemntsLayout(RectangleF bounds, float headerHeight) {
			// Each call adds the offset to the stored Layout again. Rounding happens after the
			// shift, using the given bounds as the available area.
			CorrectBounds(bounds.Location);
			RoundLayout(bounds);
			if(this.IsGroup)
				CalculateHeaderLayout(headerHeight);
			CalculateLabelBounds();
		}
		private void CorrectBounds(PointF offset) {
			bounds.X += offset.X;
			bounds.Y += offset.Y;
		}
	}
}
