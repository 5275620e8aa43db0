/*
 * TreeMapItemStorage keeps items that are added directly, exposes them for editing and
 * serialization, and creates a TreeMapItem for each serialized collection entry. DataController
 * attaches one data adapter to a tree map element. When the adapter is swapped it detaches the old
 * one and sets the owner either on the new adapter, if it implements IOwnedElement, or on each of
 * its items. It then subscribes to DataAdapterChanged and reports a data change.
 */
#pragma warning disable 1591

namespace DevExpress.XtraTreeMap {

    using DevExpress.TreeMap;
    using DevExpress.Utils.Design;
    using DevExpress.Utils.Serializing;
    using DevExpress.Utils.Serializing.Helpers;
    using System.ComponentModel;

    public class TreeMapItemStorage : TreeMapDataAdapterBase, IXtraSupportDeserializeCollectionItem {
        [XtraSerializableProperty(XtraSerializationVisibility.Collection, true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content), TypeConverter(typeof(CollectionTypeConverter)),
        Editor("DevExpress.XtraTreeMap.Design.TreeMapItemCollectionEditor,DevExpress.XtraTreeMap" + AssemblyInfo.VSuffix + ".Design", typeof(System.Drawing.Design.UITypeEditor))]
        public TreeMapItemCollection Items {
            get { return InnerItems; }
        }
        #region IXtraSupportDeserializeCollectionItem Members
        object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
            // During deserialization each entry starts as a blank item, and it is added to Items
            // once the serializer sets its index.
            return new TreeMapItem();
        }
        void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
            Items.Add((TreeMapItem)e.Item.Value);
        }
        #endregion
        protected override TreeMapElement CreateObject() {
            return new TreeMapItemStorage();
        }
    }
}


namespace DevExpress.XtraTreeMap.Native {
    using DevExpress.TreeMap;

    public class DataController : TreeMapElement {
        ITreeMapDataAdapter dataAdapter;
        public ITreeMapDataAdapter DataAdapter {
            get { return dataAdapter; }
            set {
                // The old adapter is unregistered while the field still points to it, and the new
                // one is registered after assignment. This order matters because SetOwnerForItems
                // walks the field, not its argument.
                if (!object.ReferenceEquals(dataAdapter, value)) {
                    UnregisterDataAdapter(dataAdapter);
                    dataAdapter = value;
                    RegisterDataAdapter(dataAdapter);
                    ProcessChanged(UpdateType.Data);
                }
            }
        }
        public System.Collections.Generic.IEnumerable<DevExpress.TreeMap.ITreeMapItem> Items {
            // Returns null when no adapter is attached.
            get { return dataAdapter != null ? dataAdapter.Items : null; }
        }
        void OnDataAdapterDataChanged(object sender, DataAdapterChangedEventArgs e) {
            // The adapter's items may have changed, so the owner is set again on whatever items it
            // holds now, unless the adapter owns them itself.
            if (dataAdapter != null && !(dataAdapter is IOwnedElement) && dataAdapter.Items != null) {
                SetOwnerForItems(Owner);
            }
            ProcessChanged(UpdateType.Data);
        }
        void SetOwnerForItems(TreeMapElement owner) {
            foreach (ITreeMapItem item in dataAdapter.Items) {
                IOwnedElement ownedItem = item as IOwnedElement;
                if (ownedItem != null)
                    ownedItem.Owner = owner;
            }
        }
        void RegisterDataAdapter(ITreeMapDataAdapter adapter) {
            if (adapter != null) {
                if (adapter is IOwnedElement) {
                    ((IOwnedElement)adapter).Owner = Owner;
                } else {
                    SetOwnerForItems(Owner);
                }
                adapter.DataAdapterChanged += OnDataAdapterDataChanged;
            }

        }
        void UnregisterDataAdapter(ITreeMapDataAdapter adapter) {
            if (adapter != null) {
                if (adapter is IOwnedElement) {
                    ((IOwnedElement)adapter).Owner = null;
                } else {
                    // The items of the outgoing adapter lose their owner when it is detached.
                    SetOwnerForItems(null);
                }
                adapter.DataAdapterChanged -= OnDataAdapterDataChanged;
            }
        }
        public DataController(TreeMapElement treeMap) : base(treeMap) { }
        protected override TreeMapElement CreateObjectForClone() {
            // Cloning is not supported and always throws.
            throw new System.NotSupportedException();
        }
    }
}
