/*
 * An empty EventArgs subclass that adds no members of its own.
 */
namespace DevExpress.XtraTreeMap {
    using System;

    public class LayoutAlgorithmChangedEventArgs : EventArgs {
    }
}
