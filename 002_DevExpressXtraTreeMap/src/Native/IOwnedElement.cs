/*
 * Declares an element whose owner object can be read and replaced.
 */
namespace DevExpress.XtraTreeMap.Native {
    public interface IOwnedElement {
        object Owner { get; set; }
    }
}
