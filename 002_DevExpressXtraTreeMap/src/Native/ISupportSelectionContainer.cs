/*
 * Declares a container that exposes its interactive items and raises selection changes.
 */
using System.Collections.Generic;

namespace DevExpress.XtraTreeMap.Native {
	public interface ISupportSelectionContainer {
		IEnumerable<IInteractiveElement> ActualItems { get; }
		void RaiseSelectionChanged();
	}
}
