/*
 * Keeps the selected data-source objects as a CollectionBase list and keeps the IsSelected flags
 * of the view's leaf elements in step with it. A click enters through UpdateSelection. The clicked
 * element is expanded to the sources of its leaves, the selection mode and modifier keys choose an
 * action, and InnerList is edited directly so the collection hooks do not fire for each item. One
 * UpdateActualItemsSelection call then refreshes the flags and raises the container's
 * selection-changed notice. Edits made through the public IList interface go through the
 * On*Complete overrides instead, which refresh and notify once per edit.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap.Native {
	public class SelectionController : CollectionBase {
		private ISupportSelectionContainer container;
		private ElementSelectionMode selectionMode;
		public ElementSelectionMode SelectionMode {
			get { return selectionMode; }
			set { selectionMode = value; }
		}
		public SelectionController(ISupportSelectionContainer container) {
			this.container = container;
		}
		private enum SelectionAction { 
			None, 
			Clear,
			Add,
			Remove,
			ReplaceAll
		}
		/// <summary>
		/// Single mode ignores group clicks and otherwise replaces the selection. Multiple mode
		/// toggles. In Extended mode, Shift adds and is checked first, so Shift+Ctrl also adds;
		/// Ctrl toggles; no modifier replaces. isItemSelected is true only when every leaf source
		/// of the clicked element is already selected. For example, with two of a group's three
		/// leaves selected, Multiple mode chooses Add.
		/// </summary>
		SelectionAction CalculateSelectionAction(ElementSelectionMode selectionMode, Keys keyModifiers, bool isItemSelected, bool isGroupSelected) {
			switch(selectionMode) {
				case ElementSelectionMode.Single:
					return isGroupSelected? SelectionAction.None : SelectionAction.ReplaceAll;
				case ElementSelectionMode.Multiple:
					return isItemSelected ? SelectionAction.Remove : SelectionAction.Add;
				case ElementSelectionMode.Extended:
					if((keyModifiers & Keys.Shift) == Keys.Shift) {
						return SelectionAction.Add;
					}
					if((keyModifiers & Keys.Control) == Keys.Control) {
						return isItemSelected ? SelectionAction.Remove : SelectionAction.Add;
					}
					return SelectionAction.ReplaceAll;
			}
			return SelectionAction.None;
		}		
		List<object> FillSelectedTreeMapItems(IEnumerable<IInteractiveElement> children) {
			List<object> treeMapItemCollection = new List<object>();
			foreach(IInteractiveElement child in children) {
				treeMapItemCollection.AddRange(GetSelectedItems(child));
			}
			return treeMapItemCollection;
		}
		/// <summary>
		/// A null element yields an empty list; groups are flattened recursively, and leaves
		/// without a source are skipped.
		/// </summary>
		List<object> GetSelectedItems(IInteractiveElement item) {
			List<object> treeMapItems = new List<object>();
			if(item != null)  {
				if(item.IsGroup) {
					treeMapItems.AddRange(FillSelectedTreeMapItems(item.Children));
				} else {
					object itemSource = item.Source;
					if(itemSource != null) {
						treeMapItems.Add(item.Source);
					}
				}
			}
			return treeMapItems;
		}
		/// <summary>
		/// An empty list counts as not selected, so a click on empty space never chooses Remove.
		/// </summary>
		bool IsAllItemsSelected(List<object> items) {
			if(items.Count > 0) {
				foreach(object obj in items) {
					if(!this.InnerList.Contains(obj)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		void UpdateActualItemsSelection() {
			UpdateItemsSelection(container.ActualItems);
			container.RaiseSelectionChanged();
		}
		void UpdateItemsSelection(IEnumerable<IInteractiveElement> itemCollection) {
			if(itemCollection != null) {
				foreach(IInteractiveElement item in itemCollection) {
					// Groups carry no IsSelected flag themselves; only leaves are marked.
					if(item.IsGroup) {
						UpdateItemsSelection(item.Children);
					} else {
						object source= item.Source;
						item.IsSelected = source != null && this.InnerList.Contains(source);
					}
				}
			}
		}
		/// <summary>
		/// The comparison is positional and by reference, so the same objects in a different order
		/// count as a change.
		/// </summary>
		bool IsSelectionChanged(IList<object> newSelectedItems) {
			if(this.InnerList.Count != newSelectedItems.Count)
				return true;
			for(int i = 0; i < this.InnerList.Count; i++) {
				if(this.InnerList[i] != newSelectedItems[i])
					return true;
			}
			return false;
		}
		protected override void OnClearComplete() {
			base.OnClearComplete();
			UpdateActualItemsSelection();
		}
		protected override void OnInsertComplete(int index, object value) {
			base.OnInsertComplete(index, value);
			UpdateActualItemsSelection();
		}
		protected override void OnSetComplete(int index, object oldValue, object newValue) {
			base.OnSetComplete(index, oldValue, newValue);
			UpdateActualItemsSelection();
		}
		protected override void OnRemoveComplete(int index, object value) {
			base.OnRemoveComplete(index, value);
			UpdateActualItemsSelection();
		}
		public void UpdateSelection(IInteractiveElement selectedItem, Keys keyModifiers) {
			List<object> selectedItems = GetSelectedItems(selectedItem);
			bool isItemSelected = IsAllItemsSelected(selectedItems);
			bool isGroupSelected = selectedItem == null? false : selectedItem.IsGroup;
			SelectionAction clickSelectionAction =  CalculateSelectionAction(SelectionMode, keyModifiers, isItemSelected, isGroupSelected);
			bool actualItemsSelectionChanged = false;
			switch(clickSelectionAction) {
				case SelectionAction.ReplaceAll:
					// When nothing is under the click, selectedItems is empty and any existing
					// selection is cleared.
					if(IsSelectionChanged(selectedItems)) {
						this.InnerList.Clear();
						this.InnerList.AddRange(selectedItems);
						actualItemsSelectionChanged = true;
					}
					break;
				case SelectionAction.Add:
					foreach(object selected in selectedItems) {
						if(!this.InnerList.Contains(selected)) {
							this.InnerList.Add(selected);
							actualItemsSelectionChanged = true;
						}
					}
					break;
				case SelectionAction.Remove:
					foreach(object selected in selectedItems) {
						this.InnerList.Remove(selected);
					}
					// A change is reported even when none of the items were present.
					actualItemsSelectionChanged = true;
					break;
				default://for SelectionAction.None
					return;
			}
			if(actualItemsSelectionChanged) {
				UpdateActualItemsSelection();
			}
		}
	}
}
