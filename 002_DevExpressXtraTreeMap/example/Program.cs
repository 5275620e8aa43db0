/*
 * Builds a two-level item tree, with buildings as groups and circuits as valued leaves, and shows
 * it in a tree map that fills a single form. Application.Run keeps the form's message loop going
 * until the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeMap;

namespace TreeMapExample
{
    /// <summary>
    /// One form with a tree map of the power each building's circuits used (kWh).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            TreeMapItemStorage storage = new TreeMapItemStorage();
            AddGroup(storage, "1号楼", new[] { "照明", "空调", "电梯", "水泵" }, new double[] { 120, 340, 80, 45 });
            AddGroup(storage, "2号楼", new[] { "照明", "空调", "机房" }, new double[] { 95, 260, 410 });
            AddGroup(storage, "3号楼", new[] { "照明", "空调" }, new double[] { 60, 150 });
            TreeMapControl treeMap = new TreeMapControl { Dock = DockStyle.Fill, DataAdapter = storage };
            // {L} and {V} take each leaf's label and value, so a leaf shows 空调 on one line and 340
            // kWh on the next.
            treeMap.LeafTextPattern = "{L}\n{V} kWh";
            // Extended selection lets more than one item be selected at once.
            treeMap.SelectionMode = ElementSelectionMode.Extended;
            treeMap.Colorizer = new TreeMapPaletteColorizer { ColorizeGroups = true, Palette = Palette.Office2016Palette };
            Form form = new Form { Text = "TreeMap 示例：各楼用电量", ClientSize = new Size(640, 420) };
            form.Controls.Add(treeMap);
            Application.Run(form);
        }
        /// <summary>
        /// labels and values are paired by index; values needs at least labels.Length entries, or
        /// the loop throws IndexOutOfRangeException.
        /// </summary>
        static void AddGroup(TreeMapItemStorage storage, string label, string[] labels, double[] values)
        {
            TreeMapItem group = new TreeMapItem { Label = label };
            for (int i = 0; i < labels.Length; i++)
                group.Children.Add(new TreeMapItem(values[i], labels[i]));
            storage.Items.Add(group);
        }
    }
}
