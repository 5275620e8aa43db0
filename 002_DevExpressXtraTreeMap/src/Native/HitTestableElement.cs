/*
 * Declares contracts for hit testing a tree of elements: each element tests a point, reports its
 * visibility and exposes its children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public interface IHitTestableElement {
		object Object { get; }
		bool IsHitTestVisible { get; }
		bool HitTest(Point point);
		IEnumerable<IHitTestableElement> Children { get; }
	}
	public interface IHitTestableElementsContainer {
		IEnumerable<IHitTestableElement> HitTestableElements { get; }
	}
}
