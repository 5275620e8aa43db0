/*
 * Wraps a hit-test result. The elements under a point are ordered parent before child and scanned
 * from the end, so the deepest element whose Object is an ITreeMapItem is reported. Both
 * properties repeat that scan on each access.
 */
using System;
using System.Drawing;
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class TreeMapHitInfo {
		Point hitPoint;
		IHitTestableElement[] hitElements;
		public bool InTreeMapItem { get { return GetHitObjectByType(typeof(ITreeMapItem)) != null; } }
		public ITreeMapItem TreeMapItem { get { return GetHitObjectByType(typeof(ITreeMapItem)) as ITreeMapItem; } }
		internal TreeMapHitInfo(Point hitPoint, IHitTestableElement[] hitElements) {
			this.hitPoint = hitPoint;
			this.hitElements = hitElements;
		}
		object GetHitObjectByType(Type type) {
			for(int i = hitElements.Length - 1; i >= 0; i--) {
				object hitObject = hitElements[i].Object;
				if(type.IsAssignableFrom(hitObject.GetType()))
					return hitObject;
			}
			return null;
		}
	}
}
