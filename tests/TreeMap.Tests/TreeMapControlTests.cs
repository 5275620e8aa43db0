/*
 * Tests a tree map control through a subclass that paints into an off-screen bitmap, sends mouse
 * moves and clicks, and reads back the drawn tiles. TestTreeMap reaches the hit-testable view
 * data, flattens it recursively and finds tiles by label. Center turns a tile's rounded bounds
 * into a point, so the tests that click or hover call PaintNow first. Fruit builds two groups
 * holding three leaves, and Shape writes a tile tree as one string. The tests cover data adapters,
 * layout algorithms, colorizers, selection, hit testing and tooltips, layout save and load, and
 * the trial notice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.Utils.About;
using DevExpress.XtraTreeMap;
using DevExpress.XtraTreeMap.Native;
using Xunit;

namespace TreeMap.Tests {
	/// <summary>
	/// A tree map that a test can paint, hover and click, and whose drawn tiles it can read.
	/// </summary>
	class TestTreeMap : TreeMapControl {
		public TestTreeMap() {
			// A fixed 400x300 client area; J30's corner checks (under 10, over 390 and 290) rely
			// on it.
			Size = new Size(400, 300);
		}
		public void PaintNow() {
			// Calls OnPaint with a bitmap's Graphics, so layout and drawing happen without a
			// visible window.
			using(Bitmap bitmap = new Bitmap(Width, Height))
			using(Graphics graphics = Graphics.FromImage(bitmap))
				OnPaint(new PaintEventArgs(graphics, ClientRectangle));
		}
		public IEnumerable<TreeMapItemViewData> Tiles {
			// Only the top-level tiles are returned; the cast expects every hit-testable element
			// to be TreeMapItemViewData.
			get { return ((IHitTestableElementsContainer)TreeMap).HitTestableElements.Cast<TreeMapItemViewData>(); }
		}
		public TreeMapItemViewData Tile(string label) {
			// Searches all levels; First throws when no tile has the label, and with repeated
			// labels the first in pre-order wins.
			return All(Tiles).First(v => v.Item.Label == label);
		}
		public static IEnumerable<TreeMapItemViewData> All(IEnumerable<TreeMapItemViewData> items) {
			// Pre-order: each tile comes just before its descendants, for example Fruit, Apples,
			// Pears, Vegetables, Carrots.
			return items.SelectMany(v => new[] { v }.Concat(All(v.Children)));
		}
		public Point Center(string label) {
			Rectangle r = Tile(label).RoundedBounds;
			// Uses integer division, so a tile at X=10 with Width=25 gives a center X of 22.
			return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
		}
		public void Hover(Point p) {
			// Calls the protected mouse handlers directly, so no real input or focus is needed.
			OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
		}
		public void ClickOn(Point p) {
			OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
		}
	}
	/// <summary>
	/// Category and Product are the two types mapped by the hierarchical adapter in J29.
	/// </summary>
	public class Category {
		public string Name { get; set; }
		public List<Product> Products { get; set; }
	}
	public class Product {
		public string Name { get; set; }
		public double Price { get; set; }
	}
	public class TreeMapControlTests {
		/// <summary>
		/// Fruit holds Apples 40 and Pears 25, and Vegetables holds Carrots 30. The groups have no
		/// value of their own, and Apples is handed back for identity checks.
		/// </summary>
		static TreeMapItemStorage Fruit(out TreeMapItem apples) {
			TreeMapItemStorage storage = new TreeMapItemStorage();
			TreeMapItem fruit = new TreeMapItem { Label = "Fruit" };
			apples = new TreeMapItem(40, "Apples");
			fruit.Children.Add(apples);
			fruit.Children.Add(new TreeMapItem(25, "Pears"));
			TreeMapItem vegetables = new TreeMapItem { Label = "Vegetables" };
			vegetables.Children.Add(new TreeMapItem(30, "Carrots"));
			storage.Items.Add(fruit);
			storage.Items.Add(vegetables);
			return storage;
		}
		static string Shape(IEnumerable<TreeMapItemViewData> items) {
			// Example output: "Fruit=65(Apples=40 Pears=25) Vegetables=30(Carrots=30)"; each
			// group's value is the sum of its children.
			return string.Join(" ", items.Select(v => v.Item.Label + "=" + v.Item.Value + (v.IsGroup ? "(" + Shape(v.Children) + ")" : "")));
		}

		[Fact]
		public void J29_ItemsFromStorageAndAdapters() {
			TreeMapItem apples;
			TestTreeMap map = new TestTreeMap { DataAdapter = Fruit(out apples) };
			Assert.Equal("Fruit=65(Apples=40 Pears=25) Vegetables=30(Carrots=30)", Shape(map.Tiles));

			DataTable table = new DataTable();
			table.Columns.Add("Region");
			table.Columns.Add("Kind");
			table.Columns.Add("Amount", typeof(double));
			table.Rows.Add("North", "Tea", 10.0);
			table.Rows.Add("South", "Milk", 7.0);
			table.Rows.Add("North", "Coffee", 5.0);
			// Rows are grouped by Region and each group's value is the sum of Amount, so North is
			// 10+5=15.
			TreeMapFlatDataAdapter flat = new TreeMapFlatDataAdapter { DataSource = table, ValueDataMember = "Amount", LabelDataMember = "Kind" };
			flat.GroupDataMembers.Add("Region");
			map.DataAdapter = flat;
			Assert.Equal("North=15(Tea=10 Coffee=5) South=7(Milk=7)", Shape(map.Tiles));
			// The adapter is not reassigned; the new row and the changed label member still show
			// up, giving South 7+2=9 and labels taken from Region.
			table.Rows.Add("South", "Juice", 2.0);
			flat.LabelDataMember = "Region";
			Assert.Equal("North=15(North=10 North=5) South=9(South=7 South=2)", Shape(map.Tiles));

			TreeMapHierarchicalDataAdapter hierarchical = new TreeMapHierarchicalDataAdapter();
			// Mappings are chosen by item type: a Category gives its children through Products,
			// and a Product gives its value through Price, so Drinks is 3+2=5.
			hierarchical.Mappings.Add(new TreeMapHierarchicalDataMapping { Type = typeof(Category), LabelDataMember = "Name", ChildrenDataMember = "Products" });
			hierarchical.Mappings.Add(new TreeMapHierarchicalDataMapping { Type = typeof(Product), LabelDataMember = "Name", ValueDataMember = "Price" });
			hierarchical.DataSource = new List<Category> {
				new Category { Name = "Drinks", Products = new List<Product> { new Product { Name = "Tea", Price = 3 }, new Product { Name = "Cola", Price = 2 } } },
				new Category { Name = "Bread", Products = new List<Product> { new Product { Name = "Rye", Price = 4 } } } };
			map.DataAdapter = hierarchical;
			Assert.Equal("Drinks=5(Tea=3 Cola=2) Bread=4(Rye=4)", Shape(map.Tiles));
		}

		/// <summary>
		/// Three layout algorithms, each run through the same J30 checks.
		/// </summary>
		public static IEnumerable<object[]> Layouts() {
			yield return new object[] { new TreeMapSquarifiedLayoutAlgorithm() };
			yield return new object[] { new TreeMapSliceAndDiceLayoutAlgorithm { LayoutMode = TreeMapSliceAndDiceLayoutMode.Vertical } };
			yield return new object[] { new TreeMapStripedLayoutAlgorithm() };
		}
		[Theory, MemberData(nameof(Layouts))]
		public void J30_LayoutAreasFollowValues(TreeMapLayoutAlgorithmBase algorithm) {
			// The values sum to 120, so L50 should fill 50/120, about 0.4167, of the laid-out
			// area.
			double[] values = { 5, 50, 15, 30, 20 };
			TreeMapItemStorage storage = new TreeMapItemStorage();
			foreach(double value in values)
				storage.Items.Add(new TreeMapItem(value, "L" + value));
			TestTreeMap map = new TestTreeMap { DataAdapter = storage, LayoutAlgorithm = algorithm };
			map.PaintNow();
			List<TreeMapRect> rects = values.Select(v => map.Tile("L" + v).Layout).ToList();
			double area = rects.Sum(r => r.Width * r.Height);
			for(int i = 0; i < values.Length; i++)
				Assert.Equal(values[i] / values.Sum(), rects[i].Width * rects[i].Height / area, 6);
			for(int i = 0; i < rects.Count; i++)
				for(int j = i + 1; j < rects.Count; j++)
					Assert.True(Math.Min(rects[i].X + rects[i].Width, rects[j].X + rects[j].Width) - Math.Max(rects[i].X, rects[j].X) < 1e-6
						|| Math.Min(rects[i].Y + rects[i].Height, rects[j].Y + rects[j].Height) - Math.Max(rects[i].Y, rects[j].Y) < 1e-6, "tiles overlap");
			Rectangle largest = map.Tile("L50").RoundedBounds;
			Assert.True(largest.Left < 10 && largest.Top < 10, "largest tile starts the layout at the top left");
			// Reversing the direction has to move the largest tile to the opposite corner.
			algorithm.Direction = TreeMapLayoutDirection.BottomRightToTopLeft;
			map.PaintNow();
			largest = map.Tile("L50").RoundedBounds;
			Assert.True(largest.Right > 390 && largest.Bottom > 290, "largest tile starts the layout at the bottom right");
		}

		[Fact]
		public void J31_ColorizersAndPalettes() {
			TreeMapItem apples;
			TestTreeMap map = new TestTreeMap { DataAdapter = Fruit(out apples) };
			Palette palette = new Palette(new[] { Color.Red, Color.Green, Color.Blue });
			map.Colorizer = new TreeMapPaletteColorizer { Palette = palette };
			// Without ColorizeGroups, the asserted colors restart in each group: a first child is
			// Red and a second child is Green.
			Assert.Equal(new[] { Color.Red, Color.Green, Color.Red }, new[] { "Apples", "Pears", "Carrots" }.Select(l => map.Tile(l).ActualFill));
			((TreeMapPaletteColorizer)map.Colorizer).ColorizeGroups = true;
			// With ColorizeGroups, all children of a group share one color: Fruit's leaves are
			// Green and Carrots is Blue.
			Assert.Equal(new[] { Color.Green, Color.Green, Color.Blue }, new[] { "Apples", "Pears", "Carrots" }.Select(l => map.Tile(l).ActualFill));
			// Changing a palette entry in place changes the fill without assigning the colorizer
			// again, and the entry is then put back.
			palette[1] = Color.Yellow;
			Assert.Equal(Color.Yellow, map.Tile("Apples").ActualFill);
			palette[1] = Color.Green;
			Assert.Same(Palette.BluePalette, Palette.BluePalette);
			Assert.False(Palette.BluePalette.IsEmpty);

			map.Colorizer = new TreeMapGradientColorizer { StartColor = Color.FromArgb(255, 0, 0), EndColor = Color.FromArgb(0, 0, 255) };
			// Under this gradient, Apples takes the start color and Pears the end color.
			Assert.Equal(Color.FromArgb(255, 0, 0), map.Tile("Apples").ActualFill);
			Assert.Equal(Color.FromArgb(0, 0, 255), map.Tile("Pears").ActualFill);

			map.Colorizer = new TreeMapGroupGradientColorizer { Palette = palette, GradientColor = Color.White, Min = 0.5, Max = 1 };
			// Apples keeps the pure palette Green (0,128,0). Pears is blended halfway to White:
			// (0+255)/2≈128, (128+255)/2≈192 and (0+255)/2≈128.
			Assert.Equal(Color.FromArgb(0, 128, 0), map.Tile("Apples").ActualFill);
			Assert.Equal(Color.FromArgb(128, 192, 128), map.Tile("Pears").ActualFill);

			TreeMapRangeColorizer range = new TreeMapRangeColorizer { Palette = palette, GroupColor = Color.Gray };
			// Stops 0, 30 and 100 make two ranges. Pears (25) falls in the first and gets Red;
			// Apples (40) and Carrots (30) fall in the second and get Green, so 30 belongs to the
			// upper range. The group gets GroupColor.
			range.RangeStops.AddRange(new[] { 0.0, 30, 100 });
			map.Colorizer = range;
			Assert.Equal(new[] { Color.Green, Color.Red, Color.Green, Color.Gray }, new[] { "Apples", "Pears", "Carrots", "Fruit" }.Select(l => map.Tile(l).ActualFill));
			map.Colorizer = null;
			// With no colorizer, tiles have Color.Empty as their fill.
			Assert.Equal(Color.Empty, map.Tile("Apples").ActualFill);
		}

		[Fact]
		public void J32_SelectionModesAndEvent() {
			TreeMapItem apples;
			TestTreeMap map = new TestTreeMap { DataAdapter = Fruit(out apples) };
			TreeMapItem pears = (TreeMapItem)map.Tile("Pears").Item;
			List<string> events = new List<string>();
			map.SelectionChanged += (s, e) => events.Add(string.Join(",", e.SelectedItems.Cast<TreeMapItem>().Select(i => i.Label)));
			map.PaintNow();

			map.SelectionMode = ElementSelectionMode.Single;
			map.ClickOn(map.Center("Apples"));
			map.ClickOn(map.Center("Pears"));
			// A point 2px inside Fruit's bounds hits the group itself, as
			// J32_HitTestingHighlightAndToolTips asserts. In Single mode this click raises no
			// event, and Pears stays selected.
			map.ClickOn(new Point(map.Tile("Fruit").RoundedBounds.X + 2, map.Tile("Fruit").RoundedBounds.Y + 2));
			Assert.Equal(new[] { "Apples", "Pears" }, events);
			Assert.True(map.Tile("Pears").IsSelected && !map.Tile("Apples").IsSelected);

			map.SelectionMode = ElementSelectionMode.Multiple;
			map.ClickOn(map.Center("Apples"));
			map.ClickOn(map.Center("Pears"));
			// In Multiple mode a click toggles: Apples is added to the selected Pears, then Pears
			// is removed, which leaves Apples.
			Assert.Equal(new object[] { apples }, map.SelectedItems.Cast<object>());

			map.SelectionMode = ElementSelectionMode.Extended;
			map.ClickOn(map.Center("Carrots"));
			// In Extended mode a plain click replaces the selection.
			Assert.Equal("Carrots", events.Last());
			map.SelectedItems.Add(pears);
			// Adding to SelectedItems in code also raises SelectionChanged.
			Assert.Equal("Carrots,Pears", events.Last());
			map.ClickOn(new Point(map.Tile("Fruit").RoundedBounds.X + 2, map.Tile("Fruit").RoundedBounds.Y + 2));
			// Clicking the group header selects the group's children, Apples and Pears.
			Assert.Equal("Apples,Pears", events.Last());
		}

		[Fact]
		public void J32_HitTestingHighlightAndToolTips() {
			TreeMapItem apples;
			TestTreeMap map = new TestTreeMap { DataAdapter = Fruit(out apples) };
			map.PaintNow();
			Point center = map.Center("Apples");
			Assert.Same(apples, map.CalcHitInfo(center).TreeMapItem);
			Assert.Equal("Fruit", map.CalcHitInfo(new Point(map.Tile("Fruit").RoundedBounds.X + 2, map.Tile("Fruit").RoundedBounds.Y + 2)).TreeMapItem.Label);
			// A point outside the control hits no item.
			Assert.False(map.CalcHitInfo(new Point(-5, -5)).InTreeMapItem);

			map.Hover(center);
			// Hovering highlights the tile under the pointer, and moving away clears it.
			Assert.True(map.Tile("Apples").IsHighlighted);
			map.Hover(map.Center("Carrots"));
			Assert.False(map.Tile("Apples").IsHighlighted);
			Assert.True(map.Tile("Carrots").IsHighlighted);

			IToolTipControlClient client = map;
			// Leaf tooltips default to "label: value".
			Assert.Equal("Apples: 40", client.GetObjectInfo(center).Text);
			// {L} is the label and {V:F1} the value with one decimal, so the group's 30 prints as
			// "30.0". Outside any tile there is no tooltip info.
			map.ToolTipGroupPattern = "{L} ({V:F1})";
			Assert.Equal("Vegetables (30.0)", client.GetObjectInfo(new Point(map.Tile("Vegetables").RoundedBounds.X + 2, map.Tile("Vegetables").RoundedBounds.Y + 2)).Text);
			Assert.Null(client.GetObjectInfo(new Point(-5, -5)));
		}

		[Fact]
		public void J33_SaveLayoutAndLoadIntoNewControl() {
			TreeMapItem apples;
			TestTreeMap map = new TestTreeMap { DataAdapter = Fruit(out apples), BackColor = Color.Linen };
			map.LayoutAlgorithm = new TreeMapSliceAndDiceLayoutAlgorithm { LayoutMode = TreeMapSliceAndDiceLayoutMode.Vertical, Direction = TreeMapLayoutDirection.BottomLeftToTopRight };
			TreeMapRangeColorizer range = new TreeMapRangeColorizer { Palette = new Palette(new[] { Color.Red, Color.FromArgb(10, 20, 30) }), GroupColor = Color.Gray };
			range.RangeStops.AddRange(new[] { 0.0, 30, 100 });
			map.Colorizer = range;
			map.BorderOptions.Color = Color.Navy;
			MemoryStream stream = new MemoryStream();
			// Saves the layout, items and colors together; Shape on the loaded control shows that
			// the items came back too.
			map.SaveToStream(stream);

			TestTreeMap loaded = new TestTreeMap();
			loaded.LoadFromStream(stream);
			Assert.Equal(Shape(map.Tiles), Shape(loaded.Tiles));
			TreeMapSliceAndDiceLayoutAlgorithm algorithm = (TreeMapSliceAndDiceLayoutAlgorithm)loaded.LayoutAlgorithm;
			Assert.Equal(TreeMapSliceAndDiceLayoutMode.Vertical, algorithm.LayoutMode);
			Assert.Equal(TreeMapLayoutDirection.BottomLeftToTopRight, algorithm.Direction);
			TreeMapRangeColorizer colorizer = (TreeMapRangeColorizer)loaded.Colorizer;
			Assert.Equal(new[] { 0.0, 30, 100 }, colorizer.RangeStops);
			Assert.Equal(range.Palette.ToArray(), colorizer.Palette.ToArray());
			Assert.Equal(Color.Gray, colorizer.GroupColor);
			Assert.Equal(Color.Linen, loaded.BackColor);
			Assert.Equal(Color.Navy, loaded.BorderOptions.Color);
			// Apples (40) falls in the second range, so it takes the loaded palette's second
			// color, which shows the colorizer was rebuilt.
			Assert.Equal(Color.FromArgb(10, 20, 30), loaded.Tile("Apples").ActualFill);

			// Loading a stream that is not a saved layout throws, and the control keeps the
			// colorizer it already had.
			Assert.ThrowsAny<Exception>(() => loaded.LoadFromStream(new MemoryStream(new byte[] { 60, 120, 47, 62 })));
			Assert.IsType<TreeMapRangeColorizer>(loaded.Colorizer);
		}

		[Fact]
		public void J34_TrialLicenceNoticeShownOnce() {
			// Two controls are created and disposed, yet exactly one open form shows a label
			// containing "trial version".
			new TreeMapControl().Dispose();
			new TreeMapControl().Dispose();
			Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Controls.OfType<Label>().Any(l => l.Text.Contains("trial version")));
		}
	}
}
