/*
 * Contract for objects that pick a fill color for each item, given its group, and announce when
 * their coloring changes.
 */
using DevExpress.TreeMap;
using System.Drawing;

namespace DevExpress.XtraTreeMap {
    public delegate void ColorizerChangedEventHandler(object sender, ColorizerChangedEventArgs e);

    public interface ITreeMapColorizer {
        Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group);
        event ColorizerChangedEventHandler ColorizerChanged;
    }
}
