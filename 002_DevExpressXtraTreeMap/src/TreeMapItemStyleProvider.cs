/*
 * Supplies the default leaf and group styles that tree map items fall back on, and merges styles
 * into a target. TreeMapItemStyleProvider builds fixed styles from static constants (bold default
 * font, white leaf text, translucent black group text, padding of 4), while
 * SkinMapItemStyleProvider fills empty styles from a skin provider when it is constructed. The
 * mergers copy a source style into a target through TreeMapElementStyleBase.MergeStyles, and the
 * custom variant then merges the item's own style after the source.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
namespace DevExpress.XtraTreeMap {
	public class TreeMapItemStyleProvider : IDefaultStyleProvider {
		#region static members
		/// <summary>
		/// Leaf and group fonts are separate Font instances, both bold versions of the default
		/// appearance font.
		/// </summary>
		internal static readonly Font DefaultLeafFont = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
		internal static readonly Font DefaultGroupFont = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
		internal static readonly Color DefaultLeafTextColor = Color.White;
		/// <summary>
		/// Alpha 180 of 255 gives black at about 71% opacity; root and sub-group text start out
		/// identical.
		/// </summary>
		internal static readonly Color DefaultRootGroupTextColor = Color.FromArgb(AlphaGroupTextColor, Color.Black);
		internal static readonly Color DefaultSubGroupTextColor = Color.FromArgb(AlphaGroupTextColor, Color.Black);
		internal static readonly Color DefaultLeafTextGlowColor = Color.Black;
		/// <summary>
		/// Leaf borders are black at alpha 100, group borders opaque light gray; both are visible
		/// with thickness 1.
		/// </summary>
		internal static readonly InsideRectangularBorder DefaultLeafBorderOptions =
			new InsideRectangularBorder(Color.FromArgb(BorderColorAlpha, Color.Black), null) { Visible = true, Thickness = DefaultBorderThickness };
		internal static readonly InsideRectangularBorder DefaultGroupBorderOptions =
			new InsideRectangularBorder(Color.LightGray, null) { Visible = true, Thickness = DefaultBorderThickness };
		internal static readonly Padding DefaultLeafPadding = new Padding(4);
		internal static readonly Padding DefaultGroupPadding = new Padding(4);
		internal static readonly Padding DefaultHeaderPadding = new Padding(4);
		internal static readonly Color DefaultLeafFill = Color.Empty;
		internal static readonly Color DefaultRootGroupFill = Color.Transparent;
		internal static readonly Color DefaultSubGroupFill = Color.White;
		internal static readonly Palette DefaultPalette = Palette.Office2016Palette;
		/// <summary>
		/// Must stay below every static field the instance initializers read: static fields
		/// initialize in textual order, so moving this line up would build the shared default from
		/// still-unset fonts, colors and paddings.
		/// </summary>
		internal static readonly TreeMapItemStyleProvider Default = new TreeMapItemStyleProvider();
		/// <summary>
		/// Alpha values on the 0 to 255 scale; the selected variants are more opaque than the
		/// highlighted ones, for example 128 against 90.
		/// </summary>
		internal const int SelectedCustomElementAlpha = 128;
		internal const int HighlightedCustomElementAlpha = 90;
		internal const int SelectedItemStrokeAlpha = 200;
		internal const int HighlightedItemStrokeAlpha = 120;
		internal const byte BorderColorAlpha = 100;
		internal const int DefaultBorderThickness = 1;
		internal const int AlphaGroupTextColor = 180;
		internal const int AlphaLeafGlowTextColor = 120;
		internal const StringAlignment DefaultLabelAligment = StringAlignment.Near;
		/// <summary>
		/// Recomputed on each access: white at alpha 110 for selection and at alpha 50 for
		/// highlighting.
		/// </summary>
		internal static Color DefaultSelectedHatch {
			get { return Color.FromArgb(110, 255, 255, 255); }
		}
		internal static Color DefaultHighlightedHatch {
			get { return Color.FromArgb(50, 255, 255, 255); }
		}
		internal static Color DefaultTreMapBorderColor {
			get { return Color.FromArgb(50, Color.Black); }
		}
		#endregion
		/// <summary>
		/// Each provider owns one leaf and one group style, and the getters return these same
		/// objects, so changes made through them alter this provider's defaults.
		/// </summary>
		readonly TreeMapItemLeafStyle leafStyle = new TreeMapItemLeafStyle {
			Fill = DefaultLeafFill,
			Font = DefaultLeafFont,
			TextColor = DefaultLeafTextColor,
			TextGlowColor = DefaultLeafTextGlowColor,
			Padding = DefaultLeafPadding,
		};
		readonly TreeMapItemGroupStyle groupStyle = new TreeMapItemGroupStyle() {
			Fill = DefaultRootGroupFill,
			SubGroupFill = DefaultSubGroupFill,
			Font = DefaultGroupFont,
			TextColor = DefaultRootGroupTextColor,
			SubGroupTextColor = DefaultSubGroupTextColor,
			Padding = DefaultGroupPadding,
			HeaderPadding = DefaultHeaderPadding
		};
		public TreeMapItemLeafStyle DefaultLeafStyle {
			get { return leafStyle; }
		}
		public TreeMapItemGroupStyle DefaultGroupStyle {
			get { return groupStyle; }
		}
	}
	public class SkinMapItemStyleProvider : IDefaultStyleProvider {
		readonly ISkinProvider skinProvider;
		readonly TreeMapItemLeafStyle leafStyle;
		readonly TreeMapItemGroupStyle groupStyle;
		public SkinMapItemStyleProvider(ISkinProvider skinProvider) {
			Guard.ArgumentNotNull(skinProvider, "skinProvider");
			this.skinProvider = skinProvider;
			this.leafStyle = new TreeMapItemLeafStyle();
			this.groupStyle = new TreeMapItemGroupStyle();
			UpdateStyles();
		}
		/// <summary>
		/// Called only from the constructor, so the styles reflect the skin as it was at
		/// construction; a later skin change needs a new provider.
		/// </summary>
		void UpdateStyles() {
			SkinPainterHelper.UpdateLeafStyle(leafStyle, skinProvider);
			SkinPainterHelper.UpdateGroupStyle(groupStyle, skinProvider);
		}
		public TreeMapItemLeafStyle DefaultLeafStyle {
			get { return leafStyle; }
		}
		public TreeMapItemGroupStyle DefaultGroupStyle {
			get { return groupStyle; }
		}
	}
	public class TreeMapItemStyleMerger {
		public virtual void Merge(TreeMapItemStyle target, TreeMapItemStyle source) {
			TreeMapElementStyleBase.MergeStyles(target, source);
		}
	}
	public class TreeMapCustomItemStyleMerger : TreeMapItemStyleMerger {
		/// <summary>
		/// Both merges write into the same target, with the item's own style merged after the
		/// source.
		/// </summary>
		public void Merge(TreeMapItemStyle target, TreeMapItemStyle source, TreeMapItemStyle ownStyle) {
			base.Merge(target, source);
			TreeMapElementStyleBase.MergeStyles(target, ownStyle);
		}
	}
}
