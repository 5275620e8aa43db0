/*
 * Tree-map item that carries its own leaf and group styles, each created on first access and
 * attached to the item. ActualStyle picks the group style once the item has children and the leaf
 * style otherwise. ApplyStyle passes that style to the merger as a third input, alongside the
 * destination and source styles. Style change notices go up to the owner when it implements
 * ITreeMapStyleOwner.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Utils.Design;
namespace DevExpress.XtraTreeMap {
	public class TreeMapCustomItem : TreeMapItem, IStyleProvider, ITreeMapStyleOwner {
		TreeMapCustomItemStyleMerger treeMapCustomItemStyleMerger = new TreeMapCustomItemStyleMerger();
		TreeMapItemLeafStyle leafStyle;
		TreeMapItemGroupStyle groupStyle;
		/// <summary>
		/// Follows IsGroup, so adding the first child changes which style applies.
		/// </summary>
		internal TreeMapItemStyle ActualStyle { get { return IsGroup ? (TreeMapItemStyle)GroupStyle : (TreeMapItemStyle)LeafStyle; } }
		bool isHighlighted;
		internal bool IsHighlighted {
			get { return isHighlighted; }
		}
		bool isSelected;
		internal bool IsSelected {
			get { return isSelected; }
		}
		protected internal override void ApplyStyle(TreeMapItemStyle destination, TreeMapItemStyle source) {
			treeMapCustomItemStyleMerger.Merge(destination, source, ActualStyle);
		}
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapCustomItemLeafStyle"), Category("Appearance"),
 XtraSerializableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Content), TypeConverter(typeof(ExpandableObjectConverter))]
		public TreeMapItemLeafStyle LeafStyle {
			get { return GetLeafStyle(); }
		}
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapCustomItemGroupStyle"), Category("Appearance"),
 XtraSerializableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Content), TypeConverter(typeof(ExpandableObjectConverter))]
		public TreeMapItemGroupStyle GroupStyle {
			get { return GetGroupStyle(); }
		}
		TreeMapItemLeafStyle IStyleProvider.LeafStyle { get { return LeafStyle; } }
		TreeMapItemGroupStyle IStyleProvider.GroupStyle { get { return GroupStyle; } }
		/// <summary>
		/// Does nothing when there is no owner or the owner is not a style owner.
		/// </summary>
		void ITreeMapStyleOwner.OnStyleChanged() {
			ITreeMapStyleOwner treeMapStyle = Owner as ITreeMapStyleOwner;
			if(treeMapStyle != null)
				treeMapStyle.OnStyleChanged();
		}
		TreeMapItemLeafStyle GetLeafStyle() {
			// Created lazily, so reading LeafStyle never returns null.
			if(leafStyle == null) {
				leafStyle = new TreeMapItemLeafStyle();
				ElementHelper.ChangeOwner(this, leafStyle); ;
			}
			return leafStyle;
		}
		TreeMapItemGroupStyle GetGroupStyle() {
			if(groupStyle == null) {
				groupStyle = new TreeMapItemGroupStyle();
				ElementHelper.ChangeOwner(this, groupStyle);
			}
			return groupStyle;
		}
	}
}
