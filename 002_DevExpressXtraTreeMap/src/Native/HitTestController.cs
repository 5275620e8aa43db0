/*
 * Finds the elements under a point by walking the container's element tree depth first, testing
 * children only when their parent contains the point. Parents precede their children in the
 * result. A parent that is not hit-test visible is left out, but its children are still tested and
 * can be added.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public class HitTestController {
		private IHitTestableElementsContainer container;
		List<IHitTestableElement> HitTestInternal(IEnumerable<IHitTestableElement> hitTestableElements, Point point) {
			List<IHitTestableElement> hitElements = new List<IHitTestableElement>();
			foreach(IHitTestableElement element in hitTestableElements) {
				if(element.HitTest(point)) {
					if(element.IsHitTestVisible) {
						hitElements.Add(element);
					}
					List<IHitTestableElement> childHitElements = HitTestInternal(element.Children, point);
					hitElements.AddRange(childHitElements);
				}
			}
			return hitElements;
		}
		public IHitTestableElement[] HitTest(Point point) {
			return HitTestInternal(container.HitTestableElements, point).ToArray();
		}
		public HitTestController(IHitTestableElementsContainer container) {
			this.container = container;
		}
	}
}
