/*
 * Layout algorithm element for slice-and-dice layout; it adds a LayoutMode setting to the
 * inherited Direction. A LayoutMode change calls ApplyPropertyChanging before the value is stored
 * and RaiseLayoutAlgorithmChanged after it. Each GetLayoutAlgorithm call builds a new
 * SliceAndDiceAlgorithm from the current Direction and LayoutMode.
 */
namespace DevExpress.XtraTreeMap {
    using System;
    using DevExpress.TreeMap.Native;
    using DevExpress.Utils.Serializing;
    using System.ComponentModel;

    public class TreeMapSliceAndDiceLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
        TreeMapSliceAndDiceLayoutMode layoutMode;

        [DefaultValue(TreeMapSliceAndDiceLayoutMode.Auto), DevExpressXtraTreeMapLocalizedDescription("TreeMapSliceAndDiceLayoutAlgorithmLayoutMode"), XtraSerializableProperty]
        public TreeMapSliceAndDiceLayoutMode LayoutMode {
            get { return layoutMode; }
            set {
                // An unchanged value returns before ApplyPropertyChanging, so no change events
                // fire.
                if (layoutMode == value) return;
                ApplyPropertyChanging();
                layoutMode = value;
                RaiseLayoutAlgorithmChanged();
            }
        }
        /// <summary>
        /// Copies base state first. LayoutMode is copied only from another slice-and-dice element,
        /// through the setter, which raises change events if the value differs.
        /// </summary>
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            TreeMapSliceAndDiceLayoutAlgorithm algorithm = obj as TreeMapSliceAndDiceLayoutAlgorithm;
            if(algorithm != null) {
                LayoutMode = algorithm.LayoutMode;
            }
        }
        protected override TreeMapElement CreateLayoutAlgorithm() {
            return new TreeMapSliceAndDiceLayoutAlgorithm();
        }
        protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
            return new SliceAndDiceAlgorithm(Direction, LayoutMode);
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Equal only to another slice-and-dice element with the same LayoutMode that the base also
        /// judges equal.
        /// </summary>
        public override bool Equals(object obj) {
            TreeMapSliceAndDiceLayoutAlgorithm algorithm = obj as TreeMapSliceAndDiceLayoutAlgorithm;
            return algorithm != null && algorithm.LayoutMode == LayoutMode && base.Equals(algorithm);
        }
    }
}
