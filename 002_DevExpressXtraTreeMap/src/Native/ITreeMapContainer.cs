/*
 * Declares a host with change notifications, invalidation, skin and design flags, and an events
 * listener.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ITreeMapContainer {
		void Changed();
		void Changing();
		void Invalidate();
		bool IsSkinActive { get; }
		ITreeMapEventsListener EventsListener { get; }
		bool DesignMode { get; }
	}
}
