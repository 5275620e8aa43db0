/*
 * Contract for algorithms that position a sequence of item layouts inside a width by height area,
 * with an event reporting changes.
 */
using DevExpress.TreeMap;
using System.Collections.Generic;
using DevExpress.Utils.Design;

namespace DevExpress.XtraTreeMap {
    public delegate void LayoutAlgorithmChangedEventHandler(object sender, LayoutAlgorithmChangedEventArgs e);

    public interface ITreeMapLayoutAlgorithm {
        void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height);
        event LayoutAlgorithmChangedEventHandler LayoutAlgorithmChanged;
    }
}
