/*
 * Contract for a source that exposes tree map items and raises an event when that data changes.
 */
using DevExpress.TreeMap;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeMap {
    public delegate void DataAdapterChangedEventHandler(object sender, DataAdapterChangedEventArgs e);

    public interface ITreeMapDataAdapter {
        IEnumerable<ITreeMapItem> Items { get; }
        event DataAdapterChangedEventHandler DataAdapterChanged;
    }
}
