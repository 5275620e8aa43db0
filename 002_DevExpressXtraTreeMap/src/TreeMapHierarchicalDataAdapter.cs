/*
 * Builds a tree of items from nested objects. Each mapping names a runtime type and the members of
 * objects of that type that supply the value, the label and a child collection. The adapter
 * rebuilds its inner items when its data source is replaced or the mapping collection reports a
 * change. DataMapingCollection subscribes to each mapping's PropertyChanged and raises a Changed
 * notification for it, so editing one mapping also rebuilds. HierarchicalDataController is created
 * for each LoadData call: it clears the target list, walks the source rows, matches each row's
 * exact type to a mapping and recurses into the children member for each item's child list.
 */
#pragma warning disable 1591
namespace DevExpress.XtraTreeMap {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using DevExpress.TreeMap;
	using DevExpress.XtraTreeMap.Native;
	using DevExpress.Utils.Serializing;
	using System.Windows.Forms;
	using System.ComponentModel.Design.Serialization;
	using System.Reflection;
	using System.ComponentModel;
	using System.Globalization;
	using System.Drawing.Design;
	using System.ComponentModel.Design;
	public class TreeMapHierarchicalDataAdapter : TreeMapDataAdapterBase {
		object dataSource;
		DataMapingCollection mappings = new DataMapingCollection();
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataAdapterDataSource"),
		Category("Data"), DefaultValue(null), AttributeProvider(typeof(IListSource))]
		public object DataSource {
			get {
				return dataSource;
			}
			set {
				// This is a reference comparison. Unlike the flat adapter, this setter does not
				// call ApplyPropertyChanging before the rebuild.
				if (dataSource != value) {
					dataSource = value;
					UpdateData();
				}
			}
		}
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataAdapterMappings"),
		XtraSerializableProperty(XtraSerializationVisibility.Collection, true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor("DevExpress.XtraTreeMap.Design.MappingEditor,DevExpress.XtraTreeMap" + AssemblyInfo.VSuffix + ".Design", typeof(UITypeEditor))
		]
		public IList<TreeMapHierarchicalDataMapping> Mappings {
			get {
				return mappings;
			}
		}
		public TreeMapHierarchicalDataAdapter() {
			mappings = new DataMapingCollection();
			// Any change the collection reports, including a property edit on a contained mapping,
			// rebuilds every item from the data source.
			mappings.CollectionChanged += (s, e) => {
				UpdateData();
			};
		}
		void UpdateData() {
			InnerItems.BeginUpdate();
			HierarchicalDataController.LoadData(DataSource, InnerItems, Mappings);
			InnerItems.EndUpdate();
		}
		/// <summary>
		/// The designer serializes Mappings only when the collection holds at least one mapping.
		/// </summary>
		private bool ShouldSerializeMappings() {
			return mappings.Count > 0;
		}
		private void ResetMappings() {
			// Clearing keeps the instance with the CollectionChanged handler the constructor
			// attached, which rebuilds the items.
			mappings.Clear();
		}
		protected override TreeMapElement CreateObject() {
			return new TreeMapHierarchicalDataAdapter();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapHierarchicalDataAdapter storage = obj as TreeMapHierarchicalDataAdapter;
			if (storage != null) {
				// The source's mappings replace the current ones. DataSource is not copied here.
				mappings.Clear();
				mappings.AddRange(storage.mappings);
			}
		}
	}
    [
    DesignerSerializer("DevExpress.XtraTreeMap.Design.TreeMapItemSerializer,DevExpress.XtraTreeMap" + AssemblyInfo.VSuffix + ".Design", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design"),
    TypeConverter(typeof(TreeMapHierarchicalDataMappingConverter))]
    public class TreeMapHierarchicalDataMapping : INotifyPropertyChanged {
        /// <summary>
        /// This private backing event is exposed only through the explicit INotifyPropertyChanged
        /// implementation, and DataMapingCollection subscribes to it.
        /// </summary>
        event PropertyChangedEventHandler propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }
        Type type;
        string valueDataMember;
        string labelDataMember;
        string childrenDataMember;
        private void NotifyPropertyChanged(string propertyName) {
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        [
        XtraSerializableProperty,
        DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataMappingType"),
        Category("Data"), DefaultValue(null)]
        public Type Type {
            get {
                return type;
            }
            set {
                // Assigning the current value raises no notification, so it causes no rebuild.
                if (type != value) {
                    type = value;
                    NotifyPropertyChanged("Type");
                }
            }
        }
        [
        XtraSerializableProperty,
        Category("Data"), DefaultValue(null),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataMappingValueDataMember")]
        public string ValueDataMember {
            get {
                return valueDataMember;
            }
            set {
                if (valueDataMember != value) {
                    valueDataMember = value;
                    NotifyPropertyChanged("ValueDataMember");
                }
            }
        }
        [
        DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataMappingLabelDataMember"),
        XtraSerializableProperty,
        Category("Data"), DefaultValue(null)]
        public string LabelDataMember {
            get {
                return labelDataMember;
            }
            set {
                if (labelDataMember != value) {
                    labelDataMember = value;
                    NotifyPropertyChanged("LabelDataMember");
                }
            }
        }
        [
        XtraSerializableProperty,
        DevExpressXtraTreeMapLocalizedDescription("TreeMapHierarchicalDataMappingChildrenDataMember"),
        Category("Data"), DefaultValue(null)]
        public string ChildrenDataMember {
            get {
                return childrenDataMember;
            }
            set {
                if (childrenDataMember != value) {
                    childrenDataMember = value;
                    NotifyPropertyChanged("ChildrenDataMember");
                }
            }
        }
        public override string ToString() {
            // The text is only the class name, so all mappings look the same in lists whatever
            // type they target.
            return string.Format("{0}", GetType().Name);
        }
		/// <summary>
		/// Lets designer code serialization write a mapping as a call to its parameterless
		/// constructor. Passing false for isComplete marks the descriptor as incomplete, so the
		/// properties are serialized separately.
		/// </summary>
		internal class TreeMapHierarchicalDataMappingConverter : TypeConverter {
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
				return (destinationType == typeof(InstanceDescriptor)) || base.CanConvertTo(context, destinationType);
			}
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
				if (destinationType != typeof(InstanceDescriptor)) return base.ConvertTo(context, culture, value, destinationType);
				return new InstanceDescriptor(typeof(TreeMapHierarchicalDataMapping).GetConstructor(Type.EmptyTypes), null, false);
		    }
		}
	}
}

namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using DevExpress.TreeMap;
	/// <summary>
	/// Forwards property changes of its mappings as collection changes and detaches from each
	/// mapping when it is removed or the collection is cleared.
	/// </summary>
	public class DataMapingCollection : Utils.NotificationCollection<TreeMapHierarchicalDataMapping> {
		protected override void OnInsertComplete(int index, TreeMapHierarchicalDataMapping value) {
			((INotifyPropertyChanged)value).PropertyChanged += new PropertyChangedEventHandler(ValuePropertyChanged);
			// The handler is attached before the base notification, so a mapping is already
			// tracked when listeners react to its insertion.
			base.OnInsertComplete(index, value);
		}
		void ValuePropertyChanged(object sender, PropertyChangedEventArgs e) {
			RaiseCollectionChanged(new Utils.CollectionChangedEventArgs<TreeMapHierarchicalDataMapping>(Utils.CollectionChangedAction.Changed, (TreeMapHierarchicalDataMapping)sender));
		}
		protected override void OnRemoveComplete(int index, TreeMapHierarchicalDataMapping value) {
			((INotifyPropertyChanged)value).PropertyChanged -= new PropertyChangedEventHandler(ValuePropertyChanged);
			base.OnRemoveComplete(index, value);
		}
		/// <summary>
		/// Handlers are detached from every mapping before the base clear, so mappings that were
		/// cleared no longer raise changes through this collection.
		/// </summary>
		protected override bool OnClear() {
			foreach (TreeMapHierarchicalDataMapping value in this)
				((INotifyPropertyChanged)value).PropertyChanged -= new PropertyChangedEventHandler(ValuePropertyChanged);
			return base.OnClear();
		}
	}
	public class HierarchicalDataController : DevExpress.Data.ListSourceDataController, DevExpress.Data.IDataControllerData {
		object dataSource;
		IList<ITreeMapItem> items;
		IList<TreeMapHierarchicalDataMapping> mappings;
		/// <summary>
		/// Registers itself as its own data client. It has no unbound columns, so those members
		/// return null or do nothing.
		/// </summary>
		public HierarchicalDataController(object dataSource, IList<TreeMapHierarchicalDataMapping> mappings, IList<ITreeMapItem> items) {
			this.dataSource = dataSource;
			this.mappings = mappings;
			this.items = items;
			DataClient = this;
		}
		#region IDataControllerData Members
		DevExpress.Data.UnboundColumnInfoCollection DevExpress.Data.IDataControllerData.GetUnboundColumns() {
			return null;
		}
		object DevExpress.Data.IDataControllerData.GetUnboundData(int row, DevExpress.Data.DataColumnInfo col, object value) {
			return null;
		}
		void DevExpress.Data.IDataControllerData.SetUnboundData(int row, DevExpress.Data.DataColumnInfo col, object value) { }
		#endregion
		private void LoadItems(IList<ITreeMapItem> items) {
			for(int i = 0; i < ListSourceRowCount; i++) {
				object datasourceItem = GetRow(i);
				// Null rows and rows whose type has no mapping are skipped and produce no item.
				if (datasourceItem == null) continue;
				TreeMapHierarchicalDataMapping currentMapping = GetMappingByType(datasourceItem.GetType());
				if (currentMapping == null) continue;
				object value = GetRowValue(i, currentMapping.ValueDataMember);
				// The conversion uses the invariant culture, so the string "1.5" gives 1.5 under
				// any locale. A null value gives 0, and non-numeric text throws.
				double doubleValue = Convert.ToDouble(value, CultureInfo.InvariantCulture);
				object rowLabelData = GetRowValue(i, currentMapping.LabelDataMember);
				// A missing label becomes the empty string.
				string itemLabel = rowLabelData != null ? rowLabelData.ToString() : string.Empty;
				ITreeMapItem item = new TreeMapItem(doubleValue, itemLabel) { Tag = datasourceItem };
				// A blank children member makes the item a leaf. Otherwise the nested collection
				// is loaded into the item's Children by a new controller that uses the same
				// mappings.
				if (!string.IsNullOrWhiteSpace(currentMapping.ChildrenDataMember)) {
					object childrenData = GetRowValue(i, currentMapping.ChildrenDataMember);
					if (childrenData != null) {
						LoadData(childrenData, item.Children, mappings);
					}
				}
				// The item is added only after its subtree is built.
				items.Add(item);
			}
		}
		private TreeMapHierarchicalDataMapping GetMappingByType(Type type) {
			foreach (TreeMapHierarchicalDataMapping mapping in mappings) {
				// Types must be equal, so a mapping for a base type does not match rows of a
				// derived type. If several mappings name the same type, the first one wins.
				if (type == mapping.Type) return mapping;
			}
			return null;
		}
		private void UpdateData() {
			if (items == null)
				return;
			// The list is cleared before the source is checked, so a null or unresolvable source
			// leaves it empty.
			items.Clear();
			if (dataSource == null)
				return;
			ListSource = DevExpress.Data.Helpers.MasterDetailHelper.GetDataSource(dataSource, null);
			if (ListSource == null)
				return;
			// Columns are built from the resolved list before rows are read by member name.
			RePopulateColumns();
			LoadItems(items);
		}
		public static void LoadData(object dataSource, IList<ITreeMapItem> items, IList<TreeMapHierarchicalDataMapping> mappings) {
			// The controller exists only for this load and is disposed once the items are filled.
			using(HierarchicalDataController controller = new HierarchicalDataController(dataSource, mappings, items)) {
				controller.UpdateData();
			}
		}
	}
}
