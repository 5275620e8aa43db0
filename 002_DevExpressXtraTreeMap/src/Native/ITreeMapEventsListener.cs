/*
 * Declares a listener that receives selection change notifications with their event arguments.
 */
namespace DevExpress.XtraTreeMap.Native {
    public interface ITreeMapEventsListener {
        void OnSelectionChanged(SelectionChangedEventArgs e);
    }
}
