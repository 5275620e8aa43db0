/*
 * Owns the treemap's colorizer and applies it to a tree of elements. Assigning a colorizer rewires
 * its change event and reports an appearance update up the owner chain. ColorizeItems walks the
 * items depth first and passes each colorizer call the group level, a group index, the item's
 * position among its siblings, and the min and max Value of that sibling set. UpdateColorizer
 * swaps the palette of a default or skin-derived palette colorizer to match the skin, and
 * ResetColorizer replaces the colorizer with a fresh one built the same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Skins;
namespace DevExpress.XtraTreeMap.Native {
	public class ColorizerController : TreeMapElement {
		ITreeMapColorizer colorizer;
		public ITreeMapColorizer Colorizer {
			get { return colorizer; }
			set {
				// Assigning the same instance does nothing; otherwise the old colorizer is
				// unhooked first, so it no longer triggers updates here.
				if (this.colorizer != value) {
					if (colorizer != null)
						colorizer.ColorizerChanged -= OnColorizerChanged;
					colorizer = value;
					if (colorizer != null) {
						if (colorizer is TreeMapColorizerBase)
							ElementHelper.ChangeOwner(this, colorizer as TreeMapElement);
						colorizer.ColorizerChanged += OnColorizerChanged;
					}
					ProcessChanged(UpdateType.Appearence);
				}
			}
		}
		public ColorizerController(TreeMapElement treeMapElement) 
			: base(treeMapElement) {
			// Set through the property so the default colorizer is hooked and owned like any
			// assigned one.
			Colorizer = GetDefaultColorizer();
		}
		#region MinMax
		struct MinMax {
			double min;
			double max;
			public static MinMax Empty { get { return new MinMax(double.NaN, double.NaN); } }
			public double Min { get { return min; } }
			public double Max { get { return max; } }
			public MinMax(double min, double max) {
				this.min = max;
				this.max = max;
			}
			/// <summary>
			/// NaN values are skipped, so an empty or all-NaN set leaves both bounds NaN. For
			/// example, 4, NaN, 2 gives Min 2 and Max 4.
			/// </summary>
			public void ApplyValue(double value) {
				if (!double.IsNaN(value)) {
					min = double.IsNaN(min) ? value : Math.Min(value, min);
					max = double.IsNaN(max) ? value : Math.Max(value, max);
				}
			}
		}
		#endregion
		MinMax CalculateMinMax(IEnumerable<IColorizerElement> elements) {
			MinMax result = MinMax.Empty;
			foreach (IColorizerElement element in elements) {
				result.ApplyValue(element.Item.Value);
			}
			return result;
		}
		/// <summary>
		/// Returns 1 plus the results of every nested call, which is the number of groups in this
		/// subtree, so sibling groups get consecutive pre-order indices. For top-level A(a1,a2) and
		/// B(b1), A's children get groupIndex 1, B's children get 2, and the call returns 3.
		/// </summary>
		int ColorizeItems(IEnumerable<IColorizerElement> items, int groupLevel, int groupIndex) {
			MinMax minMax = CalculateMinMax(items);
			int index = 1;
			int itemIndex = 0;
			foreach (IColorizerElement item in items) {
				item.Color = Colorizer.GetItemColor(item.Item, new TreeMapItemGroupInfo(groupLevel, groupIndex, itemIndex, minMax.Min, minMax.Max));
				if (item.Children.Count() > 0)
					index += ColorizeItems(item.Children, groupLevel + 1, groupIndex + index);
				itemIndex++;
			}
			return index;
		}
		void UpdateColorizerPaletteFromSkin(DevExpress.Skins.ISkinProvider skinProvider) {
			((TreeMapPaletteColorizerBase)Colorizer).Palette =  Palette.GetSkinPalette(skinProvider);
		}
		bool IsSkinActive(DevExpress.Skins.ISkinProvider skinProvider) {
			return skinProvider != null && ((InnerTreeMap)skinProvider).IsSkinActive && !string.IsNullOrEmpty(skinProvider.SkinName);
		}
		protected override Skins.ISkinProvider GetSkinProvider() {
			return Owner as Skins.ISkinProvider;
		}
		void OnColorizerChanged(object sender, ColorizerChangedEventArgs e) {
			ProcessChanged(UpdateType.Appearence);
		}
		internal void UpdateColorizer() {
			// Only a palette colorizer that is still default or uses a skin palette is touched; a
			// palette the user chose is left alone.
			if (IsColorizerDefaultOrFromSkin()) {
				if (IsSkinActive(GetSkinProvider())) {
					UpdateColorizerPaletteFromSkin(GetSkinProvider());
					return;
				}
				((TreeMapPaletteColorizerBase)Colorizer).Palette = TreeMapItemStyleProvider.DefaultPalette;
			}
		}
		bool IsColorizerDefaultOrFromSkin() {
			var paletteBasedTreeMapColorizer = Colorizer as TreeMapPaletteColorizerBase;
			return paletteBasedTreeMapColorizer != null && (paletteBasedTreeMapColorizer.Palette.IsFromSkin || paletteBasedTreeMapColorizer.IsDefault);
		}
		internal bool ShouldSerializeColorizer() {
			return !IsColorizerDefaultOrFromSkin() || (colorizer as TreeMapPaletteColorizer).ShouldSerialize(); 
		}
		internal void ResetColorizer() {
			ISkinProvider skinProviderOwner = GetSkinProvider();
			if (IsSkinActive(skinProviderOwner)) {
				Colorizer = GetDefaultSkinColorizer(skinProviderOwner);
				return;
			}
			Colorizer = GetDefaultColorizer();
		}
		ITreeMapColorizer GetDefaultColorizer() {
			return new TreeMapPaletteColorizer();
		}
		ITreeMapColorizer GetDefaultSkinColorizer(ISkinProvider skinProvider) {
			var colorizer = new TreeMapPaletteColorizer();
			colorizer.Palette = Palette.GetSkinPalette(skinProvider);
			return colorizer;
		}
		/// <summary>
		/// Cloning this controller is not supported and throws.
		/// </summary>
		protected override TreeMapElement CreateObjectForClone() {
			throw new NotSupportedException();
		}
		public void ColorizeItems(IEnumerable<IColorizerElement> items) {
			if (items != null) {
				if (Colorizer != null)
					ColorizeItems(items, 0, 0);
				else ResetItemsColorizerColor(items);
			}
		}
		void ResetItemsColorizerColor(IEnumerable<IColorizerElement> items) {
			foreach (IColorizerElement item in items) {
				// Groups keep their own color; only leaf items are set to Color.Empty,
				// recursively.
				if (item.IsGroup) {
					ResetItemsColorizerColor(item.Children);
					continue;
				}
				item.Color = Color.Empty;
			}
		}
	}
}
