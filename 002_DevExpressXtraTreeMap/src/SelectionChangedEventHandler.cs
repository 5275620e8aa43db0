/*
 * Delegate signature for handlers of selection change events.
 */
namespace DevExpress.XtraTreeMap
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
