/*
 * Declares the source of default leaf and group styles, which TreeMapView reads when styling
 * items, and the element selection modes.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraTreeMap {
    public interface IDefaultStyleProvider {
        TreeMapItemLeafStyle DefaultLeafStyle { get; }
        TreeMapItemGroupStyle DefaultGroupStyle { get; }
    }

    public enum ElementSelectionMode {
        None, Single, Multiple, Extended
    }
}
