/*
 * Contains a growable list of text line records tied to a text drawing helper, and the controller
 * that turns tree map change notifications into view refreshes. ViewController maps each
 * UpdateType to a set of view steps that end by invalidating the container. It owns the layout
 * algorithm, keeps its change subscription current and tracks whether the algorithm still equals
 * the default for serialization. Render recomputes layout and drawing context on every call before
 * drawing.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Skins;
using DevExpress.TreeMap;
namespace DevExpress.XtraTreeMap.Native {
	// A container for TextLine instances.
	class TextLines {
		TreeMapTextOutDraw draw;
		int count;
		TextLine[] lines;
		public int Count { get { return count; } }
		public TextLines(TreeMapTextOutDraw draw) {
			this.draw = draw;
			lines = new TextLine[1];
		}
		public TextLine this[int index] {
			get {
				// An index at or past Count returns null instead of throwing.
				if(index >= count)
					return null;
				return lines[index];
			}
		}
		public void Add(int position, int length) {
			TextLine line = AddLine();
			line.Position = position;
			line.Length = length;
		}
		public int Width {
			get {
				// Gives the width of the widest line, or 0 when there are no lines.
				int result = 0;
				for(int i = 0; i < Count; i++) {
					int w = this[i].LineWidth;
					if(result < w)
						result = w;
				}
				return result;
			}
		}
		public int[] Widths { get { return Draw.Widths; } }
		public int[] GetCharacterWidths(string text) { return Draw.GetCharactersWidth(text); }
		public int GetCharABCWidths(int position) { return Draw.GetCharABCWidths(position); }
		public TreeMapTextOutDraw Draw { get { return draw; } }
		protected TextLine AddLine() {
			TextLine line = new TextLine(this);
			Add(line);
			return line;
		}
		protected void Add(TextLine line) {
			if(count >= lines.Length) {
				// When the array is full it grows by three slots, so capacity goes 1, 4, 7 and so
				// on.
				TextLine[] expanded = new TextLine[lines.Length + 3];
				Array.Copy(lines, expanded, lines.Length);
				lines = expanded;
			}
			lines[count++] = line;
		}
	}
}
namespace DevExpress.XtraTreeMap.Native {
	public class ViewController : TreeMapElement {
		InnerTreeMap treeMap;
		ITreeMapLayoutAlgorithm layoutAlgorithm;
		ITreeMapLayoutAlgorithm defaultAlgorithm;
		TreeMapView View { get { return treeMap.View; } }
		ITreeMapContainer Container { get { return treeMap.Container; } }
		DataController DataController { get { return treeMap.DataController; } }
		ColorizerController ColorizerController { get { return treeMap.ColorizerController; } }
		bool DesignMode { get { return Container.DesignMode; } }
		bool TreeMapHasData { get { return DataController.DataAdapter != null && DataController.DataAdapter.Items.Count() > 0; } }
		public ITreeMapLayoutAlgorithm LayoutAlgorithm { 
			get { return layoutAlgorithm; } 
			set {
				// The old algorithm is unsubscribed before the swap so its later changes no longer
				// trigger a relayout.
				if(layoutAlgorithm != value) {
					UnRegisterLayoutAlgorithm();
					layoutAlgorithm = value;
					RegisterLayoutAlgorithm();
					ProcessChanged(UpdateType.Layout);
				}
			} 
		}
		public System.Collections.Generic.IEnumerable<IHitTestableElement> HitTestableElements { get { return View.Items; } }
		public ViewController(InnerTreeMap treeMap) {
			this.treeMap = treeMap;
			defaultAlgorithm = GetDefaultAlgorithm();
			layoutAlgorithm = defaultAlgorithm;
			RegisterLayoutAlgorithm();
		}
		void RegisterLayoutAlgorithm() {
			if(layoutAlgorithm != null)
				layoutAlgorithm.LayoutAlgorithmChanged += OnLayoutAlgorithmChanged;
		}
		void UnRegisterLayoutAlgorithm() {
			if(layoutAlgorithm != null)
				layoutAlgorithm.LayoutAlgorithmChanged -= OnLayoutAlgorithmChanged;
		}
		void OnLayoutAlgorithmChanged(object sender, LayoutAlgorithmChangedEventArgs e) {
			// Once the algorithm reports a change it is no longer treated as the untouched
			// default, which affects ShouldSerializeLayoutAlgorithm.
			defaultAlgorithm = null;
			ProcessChanged(UpdateType.Layout);
		}
		void ProcessData() {
			// New data and new appearance both recolor the items and reset their inner bounds; a
			// layout-only change just resets the bounds.
			View.UpdateItems(DataController.Items);
			View.ColorizeItems(ColorizerController);
			View.ResetInnerBounds();
			Invalidate();
		}
		void ApplyAppearence() {
			View.ApplyAppearance(CreateStyleProvider());
			View.ColorizeItems(ColorizerController);
			View.ResetInnerBounds();
			Invalidate();
		}
		void UpdateLayout() {
			View.ResetInnerBounds();
			Invalidate();
		}
		void Invalidate() {
			Container.Invalidate();
		}
		ITreeMapLayoutAlgorithm GetDefaultAlgorithm() {
			return new TreeMapSquarifiedLayoutAlgorithm();
		}
		protected override void ApplyPropertyChanging() { Container.Changing(); }
		protected override void ApplyPropertyChanged() { Container.Changed(); }
		protected override bool ProcessChanged(UpdateType updateType) { 
			switch(updateType) {
				case UpdateType.Layout:
					UpdateLayout();
					return true;
				case UpdateType.Appearence:
					ApplyAppearence();
					return true;
				case UpdateType.Data:
					ProcessData();
					return true;
				case UpdateType.NonSpecific:
					Invalidate();
					return true;
				default:
					return false;
			}
		}
		protected override TreeMapElement CreateObjectForClone() {
			// This controller cannot be cloned.
			throw new NotSupportedException();
		}
		internal IDefaultStyleProvider CreateStyleProvider() {
			if(treeMap.IsSkinActive)
				return new SkinMapItemStyleProvider(treeMap);
			return new TreeMapItemStyleProvider();
		}
		internal bool ShouldSerializeLayoutAlgorithm() { return !layoutAlgorithm.Equals(defaultAlgorithm); }
		internal void ResetLayoutAlgorithm() {
			// A fresh default goes through the setter, which moves the subscription and requests a
			// layout refresh.
			defaultAlgorithm = GetDefaultAlgorithm();
			LayoutAlgorithm = defaultAlgorithm;
		}
		public void Render(Rectangle bounds, Graphics graphics) {
			View.CalculateLayout(bounds, LayoutAlgorithm);
			View.UpdateContext(graphics);
			// Layout and graphics context are computed first. A design-time surface with no
			// adapter or zero items then shows the placeholder instead of the items.
			if(DesignMode && !TreeMapHasData) {
				View.RenderDesignModeNoDataPresentation(bounds);
				return;
			}
			View.Render(bounds, DesignMode);
		}
	}
}
