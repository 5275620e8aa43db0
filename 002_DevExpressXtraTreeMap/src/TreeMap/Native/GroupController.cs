/*
 * Rebuilds an adapter's item tree from a flat data source. For each row it walks the group members
 * level by level, reusing or creating one group item per distinct key under the current parent. It
 * then adds a leaf carrying the row's value, its label and the row itself as the tag.
 * TreeMapItemHelper treats an item as a group only when it has at least one child.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Data.Helpers;

namespace DevExpress.TreeMap.Native {
	public static class TreeMapItemHelper {
		public static bool IsGroupItem(ITreeMapItem item) {
			return item.Children != null && item.Children.Count > 0;
		}
	}
	/// <summary>
	/// The flat adapter as its GroupController sees it: where the rows come from and how items are made.
	/// </summary>
	public interface ITreeMapFlatDataAdapter {
		IList<ITreeMapItem> Items { get; }
		IEnumerable<string> Groups { get; }
		string DataMember { get; }
		string ValueDataMember { get; }
		string LabelDataMember { get; }
		ITreeMapItem CreateItem(double value, string label, object tag);
		ITreeMapItem CreateGroupItem(int groupLevel, string label, object tag);
		void UpdateData();
	}
	/// <summary>
	/// Turns the rows of the data source into leaf items, nested under one group item per distinct
	/// value of each group member, in the order the values first appear.
	/// </summary>
	public class GroupController {
		readonly ITreeMapFlatDataAdapter adapter;
		public GroupController(ITreeMapFlatDataAdapter adapter) {
			this.adapter = adapter;
		}
		public object DataSource { get; set; }
		public void UpdateData() {
			// Items are cleared first, so a null source or an unresolved member leaves the adapter
			// empty rather than holding old items.
			adapter.Items.Clear();
			if(DataSource == null)
				return;
			List<string> groups = new List<string>(adapter.Groups);
			using(ListSourceDataController controller = new ListSourceDataController()) {
				controller.ListSource = MasterDetailHelper.GetDataSource(DataSource, adapter.DataMember);
				if(controller.ListSource == null)
					return;
				controller.RePopulateColumns();
				// Maps each parent's child list to its groups by key, so a key is matched only
				// among siblings; rows (A,X) and (B,X) put an X group under A and another under B.
				Dictionary<IList<ITreeMapItem>, Dictionary<object, ITreeMapItem>> groupItems = new Dictionary<IList<ITreeMapItem>, Dictionary<object, ITreeMapItem>>();
				for(int row = 0; row < controller.ListSourceRowCount; row++) {
					IList<ITreeMapItem> items = adapter.Items;
					for(int level = 0; level < groups.Count; level++) {
						// A null value becomes the empty string, so rows with null and rows with
						// empty text share one group.
						object key = controller.GetRowValue(row, groups[level]) ?? string.Empty;
						Dictionary<object, ITreeMapItem> levelItems;
						if(!groupItems.TryGetValue(items, out levelItems))
							groupItems[items] = levelItems = new Dictionary<object, ITreeMapItem>();
						ITreeMapItem group;
						if(!levelItems.TryGetValue(key, out group)) {
							levelItems[key] = group = adapter.CreateGroupItem(level, key.ToString(), key);
							items.Add(group);
						}
						items = group.Children;
					}
					// The invariant culture makes text such as "1.5" parse the same on any
					// machine. A null gives 0, while text that is not a number throws, leaving
					// only the items added for earlier rows.
					double value = Convert.ToDouble(controller.GetRowValue(row, adapter.ValueDataMember), CultureInfo.InvariantCulture);
					object label = controller.GetRowValue(row, adapter.LabelDataMember);
					// The tag is the source row itself, and a null label becomes an empty string.
					items.Add(adapter.CreateItem(value, label != null ? label.ToString() : string.Empty, controller.GetRow(row)));
				}
			}
		}
	}
}
