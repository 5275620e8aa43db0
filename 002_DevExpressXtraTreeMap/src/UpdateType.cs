/*
 * Update kinds with power-of-two values, so they can be combined as bit flags.
 */
using DevExpress.TreeMap;
using System.Drawing.Drawing2D;
namespace DevExpress.XtraTreeMap {
    public enum UpdateType { NonSpecific = 1, Data = 2, Layout = 4, Appearence = 8 }
}
