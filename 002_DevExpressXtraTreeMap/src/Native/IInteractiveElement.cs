/*
 * Declares a tree node whose highlight and selection flags can be read and set.
 */
using System.Collections.Generic;

namespace DevExpress.XtraTreeMap.Native {
	public interface IInteractiveElement {
		bool IsHighlighted { get; set; }
		bool IsSelected { get; set; }
		IEnumerable<IInteractiveElement> Children { get; }
		bool IsGroup { get; }
		object Source { get; }
	}
}
