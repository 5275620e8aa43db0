/*
 * Turns mouse input into highlighting and selection. Moves and clicks are hit tested through the
 * tree map's HitTestController, and the last element in the result, the deepest hit, is used.
 * Highlighting marks an element and, for a group, all its descendants, then asks the tree map to
 * repaint. Clicks go to SelectionController together with the current modifier keys.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap.Native {
	public class InteractionController {
		private InnerTreeMap treeMap;
		private IInteractiveElement highlightedElement;
		public bool EnableHighlighting {
			get { return enableHighlighting; }
			set { 
				if(enableHighlighting != value) {
					enableHighlighting = value;
					// Turning highlighting on or off clears any current highlight.
					UpdateHighlightedElement(null);
				}
			}
		}
		bool enableHighlighting = true;
		public InteractionController(InnerTreeMap treeMap) {
			this.treeMap = treeMap;
		}
		void SetElementHighlighting(IInteractiveElement element, bool value) {			
			if(element != null) {
				element.IsHighlighted = value;
				if(element.IsGroup) {
					foreach(IInteractiveElement item in element.Children) {
						SetElementHighlighting(item, value);
					}
				}
			}
		}
		/// <summary>
		/// Unhighlighting the old element comes first. If the new element lies inside the old
		/// group, clearing the group resets it, and the following call sets it again. An unchanged
		/// element causes no repaint.
		/// </summary>
		protected internal void UpdateHighlightedElement(IInteractiveElement item) {
			if(item != highlightedElement) {
				SetElementHighlighting(highlightedElement, false);
				highlightedElement = item;
				SetElementHighlighting(highlightedElement, true);
				treeMap.UpdateAppearence();
			}
		}		
		public void OnMouseLeave(EventArgs e) {
			if(EnableHighlighting) {
				UpdateHighlightedElement(null);
			}
		}
		public void OnMouseMove(MouseEventArgs e) {
			if(EnableHighlighting) {
				IHitTestableElement[] elements = treeMap.HitTestController.HitTest(e.Location);
				if(elements.Length > 0) {
					// The as-cast gives null for a hit that is not interactive, which clears the
					// highlight.
					UpdateHighlightedElement(elements[elements.Length - 1] as IInteractiveElement);
				} else {
					UpdateHighlightedElement(null);
				}
			}

		}
		public void OnMouseClick(MouseEventArgs e) {
			IHitTestableElement[] elements = treeMap.HitTestController.HitTest(e.Location);
			// A click on empty space, or on a non-interactive element, passes null; selection
			// rules then decide whether the selection is cleared.
			IInteractiveElement selectedElement = elements.Length > 0 ? elements[elements.Length - 1] as IInteractiveElement : null;
			treeMap.SelectionController.UpdateSelection(selectedElement, Control.ModifierKeys);
		}
	}
}
