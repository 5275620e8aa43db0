/*
 * Exposes the executing assembly and the namespace prefix of this library's public types.
 */
using System.Reflection;

namespace DevExpress.XtraTreeMap.Native {
    public static class SerializationUtils {
        public static Assembly ExecutingAssembly { get { return Assembly.GetExecutingAssembly(); } }
        public static string PublicNamespace { get { return "DevExpress.XtraTreeMap."; } }
    }
}
