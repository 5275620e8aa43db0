/*
 * Constant category names, usable where compile-time constants are required, such as attribute
 * arguments.
 */
namespace DevExpress.XtraTreeMap.Native {
    public static class Categories {
        public const string Behavior = "Behavior";
        public const string Appearance = "Appearance";
        public const string Elements = "Elements";
        public const string Data = "Data";
        public const string Layout = "Layout";
    }
}
