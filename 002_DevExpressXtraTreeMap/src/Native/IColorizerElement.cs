/*
 * Declares a colorable tree node that exposes its item, group flag, children and a settable color.
 */
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
    public interface IColorizerElement {
        DevExpress.TreeMap.ITreeMapItem Item { get; }
        Color Color { get;  set; }
        bool IsGroup { get; }
        System.Collections.Generic.IEnumerable<IColorizerElement> Children { get;  }
    }
}
