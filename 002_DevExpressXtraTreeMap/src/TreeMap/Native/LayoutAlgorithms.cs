using System;
using System.Collections.Generic;
using DevExpress.XtraTreeMap;

namespace DevExpress.TreeMap.Native {
	/// <summary>
	/// Orders items by weight, largest first, so the algorithms start with the largest rectangle.
	/// </summary>
	public class TreeMapLayoutItemComparer : IComparer<ITreeMapItemLayout> {
		public int Compare(ITreeMapItemLayout x, ITreeMapItemLayout y) {
			return y.Weight.CompareTo(x.Weight);
		}
	}
	/// <summary>
	/// Splits a width × height area among the items, each area in proportion to the item's weight.
	/// Rectangles are computed from the top left corner and mirrored to the direction's start corner.
	/// </summary>
	public abstract class LayoutAlgorithmBase {
		readonly TreeMapLayoutDirection direction;
		protected LayoutAlgorithmBase(TreeMapLayoutDirection direction) {
			this.direction = direction;
		}
		public abstract void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height);
		/// <summary>
		/// Items without a positive weight, and all items of an area without size, get an empty layout.
		/// </summary>
		protected static List<ITreeMapItemLayout> GetVisibleItems(IEnumerable<ITreeMapItemLayout> items, double width, double height) {
			List<ITreeMapItemLayout> result = new List<ITreeMapItemLayout>();
			foreach(ITreeMapItemLayout item in items) {
				if(item.Weight > 0 && width > 0 && height > 0)
					result.Add(item);
				else
					item.Layout = TreeMapRect.Empty;
			}
			return result;
		}
		protected static double Sum(List<ITreeMapItemLayout> items, int start, int end) {
			double sum = 0;
			for(int i = start; i < end; i++)
				sum += items[i].Weight;
			return sum;
		}
		protected void SetLayout(ITreeMapItemLayout item, double x, double y, double itemWidth, double itemHeight, double width, double height) {
			if(direction == TreeMapLayoutDirection.BottomLeftToTopRight || direction == TreeMapLayoutDirection.BottomRightToTopLeft)
				y = height - y - itemHeight;
			if(direction == TreeMapLayoutDirection.TopRightToBottomLeft || direction == TreeMapLayoutDirection.BottomRightToTopLeft)
				x = width - x - itemWidth;
			item.Layout = new TreeMapRect(x, y, itemWidth, itemHeight);
		}
	}
	/// <summary>
	/// Squarified layout: items fill rows along the shorter side of the free area; an item joins the
	/// row as long as that does not worsen the row's worst aspect ratio.
	/// </summary>
	public class SquarifiedAlgorithm : LayoutAlgorithmBase {
		public SquarifiedAlgorithm(TreeMapLayoutDirection direction) : base(direction) { }
		static double WorstRatio(double maxArea, double minArea, double rowArea, double side) {
			double side2 = side * side, rowArea2 = rowArea * rowArea;
			return Math.Max(side2 * maxArea / rowArea2, rowArea2 / (side2 * minArea));
		}
		public override void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height) {
			List<ITreeMapItemLayout> list = GetVisibleItems(items, width, height);
			double scale = width * height / Sum(list, 0, list.Count);
			double x = 0, y = 0, freeWidth = width, freeHeight = height;
			for(int start = 0, end; start < list.Count; start = end) {
				double side = Math.Min(freeWidth, freeHeight);
				double maxArea = list[start].Weight * scale;
				double rowArea = maxArea;
				for(end = start + 1; end < list.Count; end++) {
					double area = list[end].Weight * scale;
					if(WorstRatio(maxArea, area, rowArea + area, side) > WorstRatio(maxArea, list[end - 1].Weight * scale, rowArea, side))
						break;
					rowArea += area;
				}
				bool column = freeWidth >= freeHeight;
				double thickness = rowArea / side, offset = 0;
				for(int i = start; i < end; i++) {
					double length = list[i].Weight * scale / thickness;
					if(column)
						SetLayout(list[i], x, y + offset, thickness, length, width, height);
					else
						SetLayout(list[i], x + offset, y, length, thickness, width, height);
					offset += length;
				}
				if(column) {
					x += thickness;
					freeWidth -= thickness;
				} else {
					y += thickness;
					freeHeight -= thickness;
				}
			}
		}
	}
	/// <summary>
	/// Slice-and-dice layout: one slice per item across the whole area, side by side (horizontal)
	/// or stacked (vertical); Auto slices along the longer side, so nested groups alternate.
	/// </summary>
	public class SliceAndDiceAlgorithm : LayoutAlgorithmBase {
		readonly TreeMapSliceAndDiceLayoutMode layoutMode;
		public SliceAndDiceAlgorithm(TreeMapLayoutDirection direction, TreeMapSliceAndDiceLayoutMode layoutMode) : base(direction) {
			this.layoutMode = layoutMode;
		}
		public override void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height) {
			List<ITreeMapItemLayout> list = GetVisibleItems(items, width, height);
			bool horizontal = layoutMode == TreeMapSliceAndDiceLayoutMode.Horizontal || (layoutMode == TreeMapSliceAndDiceLayoutMode.Auto && width >= height);
			double total = Sum(list, 0, list.Count), offset = 0;
			foreach(ITreeMapItemLayout item in list) {
				double share = item.Weight / total;
				if(horizontal) {
					SetLayout(item, offset, 0, width * share, height, width, height);
					offset += width * share;
				} else {
					SetLayout(item, 0, offset, width, height * share, width, height);
					offset += height * share;
				}
			}
		}
	}
	/// <summary>
	/// Striped layout: items keep their order in horizontal stripes; a stripe takes the next item
	/// while that lowers the stripe's average aspect ratio. A last stripe thinner than
	/// lastStripeMinThickness (a share of the height) joins the stripe before it.
	/// </summary>
	public class StripedAlgorithm : LayoutAlgorithmBase {
		readonly double lastStripeMinThickness;
		public StripedAlgorithm(TreeMapLayoutDirection direction, double lastStripeMinThickness) : base(direction) {
			this.lastStripeMinThickness = lastStripeMinThickness;
		}
		static double AverageRatio(List<ITreeMapItemLayout> list, int start, int end, double scale, double width) {
			double thickness = Sum(list, start, end) * scale / width, result = 0;
			for(int i = start; i < end; i++) {
				double length = list[i].Weight * scale / thickness;
				result += Math.Max(length / thickness, thickness / length);
			}
			return result / (end - start);
		}
		public override void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height) {
			List<ITreeMapItemLayout> list = GetVisibleItems(items, width, height);
			double scale = width * height / Sum(list, 0, list.Count);
			List<int> starts = new List<int>();
			for(int start = 0, end; start < list.Count; start = end) {
				starts.Add(start);
				for(end = start + 1; end < list.Count; end++)
					if(AverageRatio(list, start, end + 1, scale, width) > AverageRatio(list, start, end, scale, width))
						break;
			}
			if(starts.Count > 1 && Sum(list, starts[starts.Count - 1], list.Count) * scale / width < lastStripeMinThickness * height)
				starts.RemoveAt(starts.Count - 1);
			double y = 0;
			for(int s = 0; s < starts.Count; s++) {
				int end = s + 1 < starts.Count ? starts[s + 1] : list.Count;
				double thickness = Sum(list, starts[s], end) * scale / width, x = 0;
				for(int i = starts[s]; i < end; i++) {
					double length = list[i].Weight * scale / thickness;
					SetLayout(list[i], x, y, length, thickness, width, height);
					x += length;
				}
				y += thickness;
			}
		}
	}
}
