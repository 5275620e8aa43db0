/*
 * Four layout directions, each named as a starting corner toward its opposite corner.
 */
using System.Drawing.Design;
using System.Xml.Serialization;
using DevExpress.Utils.Serializing.Helpers;

namespace DevExpress.XtraTreeMap {
    public enum TreeMapLayoutDirection { TopLeftToBottomRight, BottomLeftToTopRight, TopRightToBottomLeft, BottomRightToTopLeft }
}
