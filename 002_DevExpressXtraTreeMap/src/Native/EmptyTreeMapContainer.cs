/*
 * A do-nothing container that ignores change notifications and invalidation. It reports no skin
 * and no design mode, and returns null from EventsListener.
 */
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
    public class EmptyTreeMapContainer : ITreeMapContainer {
        #region ITreeMapContainer Members

        public void Changed() {
        }
        public void Changing() {
        }
        public void Invalidate() {
        }
        public bool IsSkinActive {
            get { return false; }
        }
        public ITreeMapEventsListener EventsListener {
            get { return null; }
        }
        public bool DesignMode {
            get { return false; }
        }
        #endregion
    }
}
