/*
 * Declares a provider of leaf and group styles and a source of designer change notifications.
 */
namespace DevExpress.XtraTreeMap.Native {
    public interface IStyleProvider {
        TreeMapItemLeafStyle LeafStyle { get; }
        TreeMapItemGroupStyle GroupStyle { get; }
    }

    public interface ISupportDesignerUpdate {
        void RaiseDesignerControlChanged();
        void RaiseDesignerControlChanging();
    }
}
