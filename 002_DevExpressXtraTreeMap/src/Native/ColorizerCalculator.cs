using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public static class ColorizerCalculator {
		/// <summary>
		/// Blends two colours channel by channel, alpha included: weight 0 gives color1, weight 1 gives color2.
		/// </summary>
		public static Color MixColors(Color color1, Color color2, double weight) {
			Func<int, int, int> mix = (c1, c2) => (int)Math.Round(c1 + (c2 - c1) * weight);
			return Color.FromArgb(mix(color1.A, color2.A), mix(color1.R, color2.R), mix(color1.G, color2.G), mix(color1.B, color2.B));
		}
		/// <summary>
		/// The stops, in ascending order, bound the ranges; a value in range i takes palette colour i.
		/// A value outside all ranges, or without stops or colours, gets Color.Empty.
		/// </summary>
		public static Color GetItemColor(ITreeMapItem item, DoubleCollection rangeStops, Palette palette) {
			List<double> stops = new List<double>(rangeStops);
			stops.Sort();
			for(int i = 0; i < stops.Count - 1; i++)
				if(item.Value >= stops[i] && (item.Value < stops[i + 1] || (i == stops.Count - 2 && item.Value == stops[i + 1])))
					return palette.IsEmpty ? Color.Empty : palette.GetColor(i);
			return Color.Empty;
		}
	}
}
