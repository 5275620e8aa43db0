/*
 * Squarified layout element with no settings of its own; each GetLayoutAlgorithm call builds a
 * SquarifiedAlgorithm from the inherited Direction.
 */
namespace DevExpress.XtraTreeMap {
    using DevExpress.TreeMap.Native;
    using DevExpress.Utils.Serializing;

    public class TreeMapSquarifiedLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
        protected override TreeMapElement CreateLayoutAlgorithm() {
            return new TreeMapSquarifiedLayoutAlgorithm();
        }
        protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
            return new SquarifiedAlgorithm(Direction);
        }
    }
}
