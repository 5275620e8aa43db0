using System.Collections.Generic;

namespace DevExpress.TreeMap {
	/// <summary>
	/// An item of the tree: a leaf with a value, or a group whose children hold the values.
	/// </summary>
	public interface ITreeMapItem {
		IList<ITreeMapItem> Children { get; }
		string Label { get; }
		object Tag { get; }
		double Value { get; }
	}
	/// <summary>
	/// What a layout algorithm reads (the weight) and writes (the rectangle) for one item.
	/// </summary>
	public interface ITreeMapItemLayout {
		double Weight { get; }
		TreeMapRect Layout { get; set; }
	}
	public struct TreeMapRect {
		public static readonly TreeMapRect Empty = new TreeMapRect();
		public TreeMapRect(double x, double y, double width, double height) : this() {
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}
		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		/// <summary>
		/// A rectangle without area holds nothing to draw.
		/// </summary>
		public bool IsEmpty { get { return Width <= 0 || Height <= 0; } }
	}
}
