/*
 * Carries the items selected after a change; the list passed to the constructor is stored as given
 * and exposed only as IEnumerable.
 */
using System;
using System.Collections;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
namespace DevExpress.XtraTreeMap {
	public class SelectionChangedEventArgs : EventArgs {
		readonly IEnumerable selectedItems;
		public IEnumerable SelectedItems { get { return selectedItems; } }
		public SelectionChangedEventArgs(IList selectedItems) {
			this.selectedItems = selectedItems;
		}
	}
}
