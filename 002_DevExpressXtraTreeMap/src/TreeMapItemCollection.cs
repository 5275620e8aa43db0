using System.Collections.Generic;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// Items of an adapter or of a group. Its owner becomes the owner of every item it holds, so an
	/// item's changes travel up to the tree map; it also serves as the item list of ITreeMapItem.
	/// </summary>
	public class TreeMapItemCollection : NotificationCollection<TreeMapItem>, IList<ITreeMapItem>, IOwnedElement {
		object owner;
		object IOwnedElement.Owner {
			get { return owner; }
			set {
				owner = value;
				foreach(IOwnedElement item in this)
					item.Owner = value;
			}
		}
		protected override void OnInsertComplete(int index, TreeMapItem value) {
			((IOwnedElement)value).Owner = owner;
			base.OnInsertComplete(index, value);
		}
		protected override void OnRemoveComplete(int index, TreeMapItem value) {
			((IOwnedElement)value).Owner = null;
			base.OnRemoveComplete(index, value);
		}
		ITreeMapItem IList<ITreeMapItem>.this[int index] {
			get { return this[index]; }
			set { this[index] = (TreeMapItem)value; }
		}
		int IList<ITreeMapItem>.IndexOf(ITreeMapItem item) { return IndexOf(item as TreeMapItem); }
		void IList<ITreeMapItem>.Insert(int index, ITreeMapItem item) { Insert(index, (TreeMapItem)item); }
		void ICollection<ITreeMapItem>.Add(ITreeMapItem item) { Add((TreeMapItem)item); }
		bool ICollection<ITreeMapItem>.Contains(ITreeMapItem item) { return Contains(item as TreeMapItem); }
		void ICollection<ITreeMapItem>.CopyTo(ITreeMapItem[] array, int arrayIndex) {
			for(int i = 0; i < Count; i++)
				array[arrayIndex + i] = this[i];
		}
		bool ICollection<ITreeMapItem>.Remove(ITreeMapItem item) { return Remove(item as TreeMapItem); }
		IEnumerator<ITreeMapItem> IEnumerable<ITreeMapItem>.GetEnumerator() { return GetEnumerator(); }
	}
}
