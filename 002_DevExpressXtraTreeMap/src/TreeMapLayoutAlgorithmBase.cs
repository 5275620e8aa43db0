/*
 * Base class for serializable layout algorithms. It holds the layout direction and raises
 * LayoutAlgorithmChanged when the direction actually changes. To lay out items, it sorts a copy of
 * them with TreeMapLayoutItemComparer and passes that copy to the engine a subclass returns from
 * GetLayoutAlgorithm. Subclasses also supply a fresh instance for cloning. Two algorithms are
 * equal when they have the same concrete class and the same direction.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public abstract class TreeMapLayoutAlgorithmBase : TreeMapElement, ITreeMapLayoutAlgorithm {
		TreeMapLayoutDirection direction;
		#region Serialization
		[DevExpressXtraTreeMapLocalizedDescription("TreeMapLayoutAlgorithmBaseDirection")]
		[XtraSerializableProperty(), DefaultValue(TreeMapLayoutDirection.TopLeftToBottomRight)]
		public TreeMapLayoutDirection Direction {
			get { return direction; }
			set {
				if(direction != value) {
					// The changing notice comes before the field is written, and the changed event
					// comes after; an equal value triggers neither.
					ApplyPropertyChanging();
					direction = value;
					RaiseLayoutAlgorithmChanged();
				}
			}
		}
		#endregion
		public event LayoutAlgorithmChangedEventHandler LayoutAlgorithmChanged;
		protected abstract DevExpress.TreeMap.Native.LayoutAlgorithmBase GetLayoutAlgorithm();
		protected abstract TreeMapElement CreateLayoutAlgorithm();
		[XtraSerializableProperty(), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), NonTestableProperty]
		public string TypeNameSerializable { get { return this.GetType().Name; } }
		protected void RaiseLayoutAlgorithmChanged() {
			if(LayoutAlgorithmChanged != null) {
				LayoutAlgorithmChanged(this, new LayoutAlgorithmChangedEventArgs());
			}
		}
		protected override TreeMapElement CreateObjectForClone() {
			// Cloning starts from a new instance of the concrete subclass.
			return CreateLayoutAlgorithm();
		}
		#region ITreeMapLayoutAlgorithm Members
		void ITreeMapLayoutAlgorithm.Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height) {
			Calculate(items, width, height);
		}
		protected void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height) {			
			// Sorting a copy leaves the caller's sequence in its original order; the items are
			// enumerated once.
			List<ITreeMapItemLayout> sortedItems = new List<ITreeMapItemLayout>(items);
			sortedItems.Sort(new DevExpress.TreeMap.Native.TreeMapLayoutItemComparer());
			// A subclass may build a new engine on each call, so nothing is cached here.
			DevExpress.TreeMap.Native.LayoutAlgorithmBase algorithm = GetLayoutAlgorithm();
			algorithm.Calculate(sortedItems, width, height);
		}
		#endregion
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapLayoutAlgorithmBase src = obj as TreeMapLayoutAlgorithmBase;
			if(src != null) {
				// Copied through the setter, so listeners see LayoutAlgorithmChanged when the
				// direction differs.
				this.Direction = src.Direction;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			// Only the class and the direction are compared here; settings added by subclasses are
			// not part of this check.
			TreeMapLayoutAlgorithmBase src = obj as TreeMapLayoutAlgorithmBase;
			if(src != null) {
				if(src.GetType().Equals(this.GetType())
					&& this.Direction == src.Direction) {
					return true;
				}
			}
			return false;
		}
	}
}
