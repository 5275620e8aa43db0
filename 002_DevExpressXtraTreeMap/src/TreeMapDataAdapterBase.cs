/*
 * Base for tree map data adapters. It keeps an item collection and turns any change to it into a
 * DataAdapterChanged event. It also passes its own owner on to that collection. Cloning and Assign
 * create and fill instances through the derived CreateObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap {
    public class DataAdapterChangedEventArgs : EventArgs {
    }
    public abstract class TreeMapDataAdapterBase : TreeMapElement, ITreeMapDataAdapter {
        TreeMapItemCollection items;
        public event DataAdapterChangedEventHandler DataAdapterChanged;
        protected abstract TreeMapElement CreateObject();
        protected internal TreeMapItemCollection InnerItems { get { return items; } }
        /// <summary>
        /// Reached through IOwnedElement so that OnOwnerChanged can reassign the collection's
        /// owner.
        /// </summary>
        IOwnedElement OwnedElement { get { return items; } }
        public TreeMapDataAdapterBase() {
            items = new TreeMapItemCollection();
            // Subscribed once, here, so each item collection change raises DataAdapterChanged.
            items.CollectionChanged += ItemsCollectionChanged;
        }
        /// <summary>
        /// Does nothing when there are no subscribers, and otherwise sends new empty args.
        /// </summary>
        protected void RaiseDataAdapterChanged() {
            if(DataAdapterChanged != null) {
                DataAdapterChanged(this, new DataAdapterChangedEventArgs());
            }
        }
        void ItemsCollectionChanged(object sender, CollectionChangedEventArgs<TreeMapItem> e) {
            RaiseDataAdapterChanged();
        }
        #region ISupportXtraSerialization
        /// <summary>
        /// Serializes the runtime class name of the concrete adapter, not the base type's name.
        /// </summary>
        [XtraSerializableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), NonTestableProperty, EditorBrowsable(EditorBrowsableState.Never)]
        public string TypeNameSerializable { get { return GetType().Name; } }
        #endregion
        protected override void OnOwnerChanged(TreeMapElement oldOwner, TreeMapElement newOwner) {
            // The items are owned by whatever owns this adapter, not by the adapter itself.
            OwnedElement.Owner = newOwner;
        }
        IEnumerable<ITreeMapItem> ITreeMapDataAdapter.Items { get { return InnerItems; } }
        /// <summary>
        /// Each concrete adapter's CreateObject must return a new instance of its own type for
        /// cloning to work.
        /// </summary>
        protected override TreeMapElement CreateObjectForClone() {
            return CreateObject();
        }
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            TreeMapDataAdapterBase adapter = obj as TreeMapDataAdapterBase;
            if(adapter != null) {
                // Clear followed by AddRange replaces the items, and both steps change the
                // collection, so DataAdapterChanged may be raised more than once.
                this.InnerItems.Clear();
                this.InnerItems.AddRange(adapter.InnerItems);
            }
        }
    }
}
