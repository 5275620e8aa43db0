/*
 * Declares an owner that is notified through a single call when a style changes.
 */
namespace DevExpress.XtraTreeMap.Native {
    public interface ITreeMapStyleOwner {
        void OnStyleChanged();
    }
}
