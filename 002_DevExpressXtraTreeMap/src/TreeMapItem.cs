/*
 * Tree-map node holding a label, a numeric value, a free-form tag and a collection of child items;
 * having any child makes it a group. Changes report different update kinds: label edits as
 * appearance, value edits as layout, and any change to the child collection as data. Through
 * ITreeMapItem, a group with no positive value of its own takes its size from its children. The
 * type converter and deserialization hooks rebuild items through the parameterless constructor and
 * Children.Add.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Utils;
using DevExpress.TreeMap;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraTreeMap.Native;
using System.Reflection;
using System;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
namespace DevExpress.XtraTreeMap {
	[DesignerSerializer("DevExpress.XtraTreeMap.Design.TreeMapItemSerializer,DevExpress.XtraTreeMap.v16.1.Design", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design"),
	TypeConverter(typeof(TreeMapItemTypeConverter))]
	public class TreeMapItem : TreeMapElement, ITreeMapItem, IXtraSupportDeserializeCollectionItem {
		internal class TreeMapItemTypeConverter : TypeConverter {
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
				return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
			}
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
				// Picks the parameterless constructor of the actual type, so designer code
				// recreates a TreeMapCustomItem as itself; other destination types go to the base
				// converter.
				ConstructorInfo constructorInfo = value is TreeMapCustomItem ? 
					typeof(TreeMapCustomItem).GetConstructor(Type.EmptyTypes) : typeof(TreeMapItem).GetConstructor(Type.EmptyTypes);
				if (destinationType == typeof(InstanceDescriptor))
					return new InstanceDescriptor(constructorInfo, null, false);
					return base.ConvertTo(context, culture, value, destinationType);
			}
		}
		string label = string.Empty;
		TreeMapItemCollection children;
		object tag;
		double value;
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapItemTag"), DefaultValue(null),
		TypeConverter(typeof(StringConverter)),
		XtraSerializableProperty
		]
		public object Tag {
			get { return tag; }
			set {
				// Only assigns the value; unlike Label and Value, a new tag triggers no update.
				if(value != tag) {
					tag = value;
				}
			}
		}
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapItemLabel"), DefaultValue(""),
		XtraSerializableProperty
		]
		public string Label { get { return label; } set {
			if(label != value) {
				this.label = value;
				ProcessChanged(UpdateType.Appearence);
			}
		} }
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapItemValue"), DefaultValue(0.0),
		XtraSerializableProperty
		]
		public double Value { 
			get { return value; } 
			set { 
				if(this.value != value) {
					this.value = value;
					ProcessChanged(UpdateType.Layout);
				}
			}
		}
	[DevExpressXtraTreeMapLocalizedDescription("TreeMapItemChildren"),
 TypeConverter(typeof(CollectionTypeConverter)),
	Editor("DevExpress.XtraTreeMap.Design.TreeMapItemCollectionEditor,DevExpress.XtraTreeMap.v16.1.Design", typeof(UITypeEditor)), 
		XtraSerializableProperty(XtraSerializationVisibility.Collection, true),
 DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public TreeMapItemCollection Children { get { return children; } }
		public bool IsGroup { get { return children.Count > 0; } }
		protected internal virtual void ApplyStyle(TreeMapItemStyle destination, TreeMapItemStyle source) {
			treeMapItemStyleMerger.Merge(destination, source);
		}
		TreeMapItemStyleMerger treeMapItemStyleMerger = new TreeMapItemStyleMerger();
		public TreeMapItem() {
			this.children = new TreeMapItemCollection();
			children.CollectionChanged += new CollectionChangedEventHandler<TreeMapItem>(ChildrenCollectionChanged);
		}
		/// <summary>
		/// Fields are set directly, so creating an item this way makes no ProcessChanged call.
		/// </summary>
		public TreeMapItem(double value, string label) : this() {
			this.value = value;
			this.label = label;
		}
		#region ITreeMapItem implemetation
		IList<ITreeMapItem> ITreeMapItem.Children { get { return children; } }
		double ITreeMapItem.Value {
			get {
				// A leaf returns its Value even when it is zero or negative; a group with Value 0
				// sums its children recursively, so children of 3 and 5 give 8.
				if(Value > 0 || !IsGroup)
					return Value;
				double sum = 0;
				foreach(TreeMapItem item in Children)
					sum += ((ITreeMapItem)item).Value;
				return sum;
			}
		}
		#endregion
		#region IXtraSupportDeserializeCollectionItem implemetation
		object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
			// Always creates a plain TreeMapItem, whatever the property name.
			return new TreeMapItem();
		}
		void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
			Children.Add((TreeMapItem)e.Item.Value);
		}
		#endregion
		/// <summary>
		/// Follows the ShouldSerialize naming pattern, so an empty Children collection is left out
		/// of serialization.
		/// </summary>
		bool ShouldSerializeChildren() {
			return children.Count > 0;
		}
		void ChildrenCollectionChanged(object sender, CollectionChangedEventArgs<TreeMapItem> e) {
			ProcessChanged(UpdateType.Data);
		}
		protected override void OnOwnerChanged(TreeMapElement oldOwner, TreeMapElement newOwner) {
			((IOwnedElement)Children).Owner = newOwner;
			base.OnOwnerChanged(oldOwner, newOwner);
		}
		/// <summary>
		/// Returns a plain TreeMapItem even when called on a subclass.
		/// </summary>
		protected override TreeMapElement CreateObjectForClone() {
			return new TreeMapItem();
		}
	}
}
