/*
 * Striped layout element that adds a minimum thickness for the last stripe, held between 0 and 1
 * with a default of 0.025. The setter brackets a real change with ApplyPropertyChanging and
 * RaiseLayoutAlgorithmChanged. Each GetLayoutAlgorithm call passes the current Direction and
 * thickness to a new StripedAlgorithm.
 */
namespace DevExpress.XtraTreeMap {
    using System;
    using DevExpress.TreeMap.Native;
    using DevExpress.Utils.Serializing;
    using System.ComponentModel;

    public class TreeMapStripedLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
        double lastStripeMinThickness = 0.025d;

        [DefaultValue(0.025d), DevExpressXtraTreeMapLocalizedDescription("TreeMapStripedLayoutAlgorithmLastStripeMinThickness"), XtraSerializableProperty]
        public double LastStripeMinThickness {
            get { return lastStripeMinThickness; }
            // Clamps before the equality test, so assigning 1.5 while the field already holds 1
            // returns without raising either change event.
            set {
                double valueCore = CoerceValue(value);
                if(lastStripeMinThickness == valueCore)
                    return;
                ApplyPropertyChanging();
                lastStripeMinThickness = valueCore;
                RaiseLayoutAlgorithmChanged();
            }
        }
        /// <summary>
        /// Clamps to the closed range 0 to 1: -0.2 becomes 0, 1.5 becomes 1, and 0.3 is kept as it
        /// is.
        /// </summary>
        double CoerceValue(double value) {
            double min = 0d;
            double max = 1d;
            if(value > max) {
                return max;
            }
            if(value < min) {
                return min;
            }
            return value;
        }
        protected override TreeMapElement CreateLayoutAlgorithm() {
            return new TreeMapStripedLayoutAlgorithm();
        }
        protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
            return new StripedAlgorithm(Direction, LastStripeMinThickness);
        }
        /// <summary>
        /// Copying through the setter reapplies the clamp and fires change events only when the
        /// value differs.
        /// </summary>
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            TreeMapStripedLayoutAlgorithm algorithm = obj as TreeMapStripedLayoutAlgorithm;
            if(algorithm != null) {
                LastStripeMinThickness = algorithm.LastStripeMinThickness;
            }
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Compares thickness with exact double equality, so values that differ only in the last
        /// bit are not equal.
        /// </summary>
        public override bool Equals(object obj) {
            TreeMapStripedLayoutAlgorithm algorithm = obj as TreeMapStripedLayoutAlgorithm;
            return algorithm != null && 
                algorithm.LastStripeMinThickness == LastStripeMinThickness && 
                base.Equals(algorithm);
        }
    }
}
