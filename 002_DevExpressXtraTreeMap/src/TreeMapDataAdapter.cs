/*
 * Turns a flat, table-like data source into tree map items. The adapter keeps a data member, the
 * value and label column names and an ordered list of grouping column names, and passes itself to
 * a GroupController that holds the data source and rebuilds the items. Each setter that changes a
 * value calls ApplyPropertyChanging and then UpdateData, which brackets the controller's rebuild
 * with BeginUpdate and EndUpdate on the inner item list. Changes reported by the group list also
 * trigger a rebuild. A nested converter offers the bound list's property names for the column
 * properties, and the group list round-trips through one string for serialization.
 */
#pragma warning disable 1591

namespace DevExpress.XtraTreeMap {
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections;
    using System.Data;
	using System.Collections.Specialized;
	using System.Globalization;
	using System;
	using DevExpress.Utils.Serializing;
    using DevExpress.TreeMap;
	using DevExpress.Data.Helpers;
	using DevExpress.TreeMap.Native;
	public class TreeMapFlatDataAdapter : TreeMapDataAdapterBase, ITreeMapFlatDataAdapter {
		readonly GroupDataMemberCollection groupDataMembers;
		string dataMember = string.Empty;
		string valueDataMember  = string.Empty;
		string labelDataMember = string.Empty;
		GroupController groupController;
        public TreeMapFlatDataAdapter() {
			// The data source is stored on this controller, not in a field of the adapter, so the
			// DataSource property only forwards to it.
			groupController = new GroupController(this);
			groupDataMembers = new GroupDataMemberCollection();
			// Every change the group collection reports leads straight to a full rebuild through
			// GroupsCollectionChanged.
			groupDataMembers.CollectionChanged += new DevExpress.Utils.CollectionChangedEventHandler<string>(GroupsCollectionChanged);
        }
		[
		DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterDataSource"),
		DefaultValue(null), AttributeProvider(typeof(IListSource)),
		Category("Data")
		]
		public object DataSource {
			get {
				return groupController.DataSource;
			}
			set {
				// This is a reference comparison, so setting the same instance does nothing, while
				// an equal but distinct object still rebuilds.
				if (!object.ReferenceEquals(groupController.DataSource, value)) {
					ApplyPropertyChanging();
					groupController.DataSource = value;
					UpdateData();
				}
			}
		}
		[
		XtraSerializableProperty,
		DefaultValue(""),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterDataMember"),
		Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing"),
		Category("Data")
		]
		public string DataMember {
			get { return dataMember; }
			set {
				// String equality is by value, so null and the empty string count as different and
				// switching between them rebuilds.
				if (dataMember != value) {
					ApplyPropertyChanging();
					dataMember = value;
					UpdateData();
				}
			}
		}
		[
		XtraSerializableProperty,
		DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterValueDataMember"),
		Category("Data"),
		TypeConverter(typeof(MapColumnNameConverter)),
		DefaultValue("")
		]
		public string ValueDataMember {
			get { return valueDataMember; }
			set {
				if (valueDataMember != value) {
					ApplyPropertyChanging();
					valueDataMember = value;
					UpdateData();
				}
			}
		}
		[
		DefaultValue(""),
		TypeConverter(typeof(MapColumnNameConverter)),
		DevExpressXtraTreeMapLocalizedDescription("TreeMapFlatDataAdapterLabelDataMember"),
		Category("Data"),
		XtraSerializableProperty
		]
		public string LabelDataMember {
			get { return labelDataMember; }
			set {
				if (labelDataMember != value) {
					ApplyPropertyChanging();
					labelDataMember = value;
					UpdateData();
				}
			}
		}
		#region ITreeMapFlatDataAdapter Members
		IList<ITreeMapItem> ITreeMapFlatDataAdapter.Items {
			get { return InnerItems; }
		}
		ITreeMapItem ITreeMapFlatDataAdapter.CreateItem(double value, string label, object tag) {
			return new TreeMapItem(value, label) { Tag = tag };
		}
		ITreeMapItem ITreeMapFlatDataAdapter.CreateGroupItem(int groupLevel, string label, object tag) {
			// Group items start with a value of 0 and carry only the label and tag.
			return new TreeMapItem(0, label) { Tag = tag };
		}
		#endregion
		[
		XtraSerializableProperty(XtraSerializationVisibility.Hidden),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Editor("DevExpress.XtraTreeMap.Design.StringCollectionEditor,DevExpress.XtraTreeMap" + AssemblyInfo.VSuffix + ".Design", typeof(System.Drawing.Design.UITypeEditor))
		]
		public GroupDataMemberCollection GroupDataMembers {
			get { return groupDataMembers; }
		}
		void ITreeMapFlatDataAdapter.UpdateData() {
			UpdateData();
		}
		[
		EditorBrowsable(EditorBrowsableState.Never),
		XtraSerializableProperty,
		DefaultValue(""),
		NonTestableProperty,
		Browsable(false)]
		public string GroupDataMembersSerializable {
			// The getter flattens the group list into its string form, and the setter parses that
			// form back into the list.
			get { return groupDataMembers.ToString(); }
			set {
				// A null or empty string leaves the current groups as they are instead of clearing
				// them.
				if (!String.IsNullOrEmpty(value)) {
					var items = new GroupDataMemberCollection(value);
					groupDataMembers.Clear();
					groupDataMembers.AddRange(items);
				}
			}
		}
		IEnumerable<string> ITreeMapFlatDataAdapter.Groups {
			get { return groupDataMembers; }
		}
		void GroupsCollectionChanged(object sender, DevExpress.Utils.CollectionChangedEventArgs<string> e) {
			UpdateData();
		}
		void UpdateData() {
			// The rebuild happens between BeginUpdate and EndUpdate on the inner items, so its
			// additions and removals are bracketed as one update.
			InnerItems.BeginUpdate();
			groupController.UpdateData();
			InnerItems.EndUpdate();
		}
		protected override TreeMapElement CreateObject() {
			return new TreeMapFlatDataAdapter();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			// Values are copied through the public setters, so each one that differs fires
			// ApplyPropertyChanging and a rebuild. DataSource is not among the values copied here.
			TreeMapFlatDataAdapter storage = obj as TreeMapFlatDataAdapter;
			if (storage != null) {
				DataMember = storage.DataMember;
				ValueDataMember = storage.ValueDataMember;
				LabelDataMember = storage.labelDataMember;
				GroupDataMembers.Clear();
				GroupDataMembers.AddRange(storage.GroupDataMembers);
			}
		}
		/// <summary>
		/// Supplies a drop-down of column names for the value and label properties by asking a
		/// BindingContext for the item properties of the adapter's bound list.
		/// </summary>
		internal class MapColumnNameConverter : StringConverter {
			BindingContext bindingContext = new BindingContext();
			StringCollection GetColumnNames(ITypeDescriptorContext context) {
                if (context == null) return new StringCollection();
				TreeMapFlatDataAdapter dataAdapter = context.Instance as TreeMapFlatDataAdapter;
				if (dataAdapter == null) return new StringCollection();
				// The list is first resolved from DataSource and DataMember, and its item property
				// names are then read.
				return GetColumnNames(GetList(dataAdapter.DataSource, dataAdapter.DataMember), dataAdapter.DataMember);
			}
			StringCollection GetColumnNames(IList listSource, string dataMember) {
				List<string> names = new List<string>();
				try {
					// The list passed in is already resolved to the data member, so the binding
					// manager is looked up on the list itself with an empty member.
					PropertyDescriptorCollection propercoll = GetItemProperties(listSource, "");
					if (propercoll != null) {
						for(int i = 0; i < propercoll.Count; i++) {
							names.Add((propercoll[i]).Name);
						}
					}
				}
				catch { }
				// Any exception leaves whatever names were gathered so far. The names are sorted,
				// so columns "Value" and "Category" are listed as "Category", "Value".
				names.Sort();
				var result = new StringCollection();
				result.AddRange(names.ToArray());
				return result;
			}
			PropertyDescriptorCollection GetItemProperties(object dataSource, string dataMember) {
				BindingManagerBase bindingManager = GetBindingManager(dataSource, dataMember);
				if (bindingManager == null) return null;
				return bindingManager.GetItemProperties();
			}
			BindingManagerBase GetBindingManager(object dataSource, string dataMember) {
				BindingManagerBase result = null;
				if (dataSource != null)
					try {
						// A non-empty member asks the BindingContext for the manager of that
						// member of the source. Otherwise the manager for the source itself is
						// used.
						if (dataMember.Length > 0) {
							result = bindingContext[dataSource, dataMember];
						}
						else {
							result = bindingContext[dataSource];
						}
					}
					catch { }
				return result;
			}
			IList GetList(object dataSource, string dataMember) {
				if (dataMember == null) dataMember = string.Empty;
				// A DataSet with a member such as "Orders" is resolved without a binding context,
				// while a DataSet with no member or any other source uses the context.
				bool useBindingContext = !(dataSource is DataSet) || dataMember.Length == 0;
				return MasterDetailHelper.GetDataSource(useBindingContext ? bindingContext : null, dataSource, dataMember);
			}
			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
				StringCollection names = GetColumnNames(context);
				// The empty entry is appended after the sorted names, so the user can clear the
				// selection.
				names.Add(string.Empty);
				return new StandardValuesCollection(names);
			}
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
				return true;
			}
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
				// Null and empty values are both shown as the empty string.
				if (string.IsNullOrEmpty(value as string)) return "";
				return base.ConvertTo(context, culture, value, destinationType);
			}
			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
				string stringValue = value as string;
				// Null or empty input maps to string.Empty, and any other text goes to the base
				// string conversion.
				if (string.IsNullOrEmpty(stringValue) || String.Compare(stringValue, "", true, CultureInfo.CurrentCulture) == 0) return string.Empty;
				return base.ConvertFrom(context, culture, value);
			}
		}
	}
	public class GroupDataMemberCollection : TreeMapNotificationCollection<string> {
		internal GroupDataMemberCollection(string str)
			: base(str) {
		}
		public GroupDataMemberCollection()
			: base() {
		}
		protected override void CreateCollection(string str, char separator) {
			str.Trim();
			// The string is split on the separator and each part is trimmed, so "A, B" gives "A"
			// and "B". Empty pieces are kept, so "A,,B" gives three entries.
			string[] splittedStr = str.Split(separator);
			for(int i = 0; i < splittedStr.Length; i++)
				InnerList.Add(splittedStr[i].Trim());
		}
	}
}
