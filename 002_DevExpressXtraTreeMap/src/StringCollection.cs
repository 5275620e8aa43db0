/*
 * Notification collections that are parsed from, and written back to, one semicolon-separated
 * string. The base class joins the items, and a derived class supplies the parsing.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.XtraTreeMap {
    public class TreeMapNotificationCollection<T> : DevExpress.Utils.NotificationCollection<T> {
        const char separator = ';';
        /// <summary>
        /// CreateCollection is a virtual call made from the base constructor, so a derived override
        /// runs before the derived constructor body does.
        /// </summary>
        internal TreeMapNotificationCollection(string str) {
            CreateCollection(str, separator);
        }
        public TreeMapNotificationCollection() {
        }
        protected virtual void CreateCollection(string str, char separator) { }
        internal T[] GetArray() {
            T[] array = new T[this.InnerList.Count];
            this.InnerList.CopyTo(array, 0);
            return array;
        }
        public override string ToString() {
            // Each item's ToString result is joined with ";", so 1.5 and 3 give "1.5;3" and an
            // empty collection gives "".
            return string.Join(new string(separator,1), GetArray());
        }
    }
    public class DoubleCollection : TreeMapNotificationCollection<double> {
        internal DoubleCollection(string str) : base(str) { }
        public DoubleCollection() { }
        /// <summary>
        /// Each piece is trimmed, and only pieces that parse as doubles in the current culture are
        /// kept. For example, " 1; x ;2" yields 1 and 2.
        /// </summary>
        protected override void CreateCollection(string str, char separator) {
            string[] _str = str.Split(separator);
            for(int i = 0; i < _str.Length; i++) {
                double value = 0;
                if(Double.TryParse(_str[i].Trim(), out value)) {
                    InnerList.Add(value);
                }
            }
        }
    }
}
