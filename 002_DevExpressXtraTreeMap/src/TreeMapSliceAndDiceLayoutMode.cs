/*
 * Orientation choices for slice-and-dice layout: automatic, vertical or horizontal.
 */
namespace DevExpress.XtraTreeMap {
    public enum TreeMapSliceAndDiceLayoutMode { Auto, Vertical, Horizontal }
}
