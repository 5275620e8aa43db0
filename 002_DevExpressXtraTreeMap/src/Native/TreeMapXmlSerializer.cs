/*
 * Writes tree map settings as XML and reads them back as a tree of property info. Each level
 * writes its non-key properties as attributes, then its key properties as nested elements.
 * Non-primitive values become text through a private converter that also handles images, and
 * object-typed values get a companion "_type" attribute. ReadInfo reverses this recursively,
 * making attributes non-key children and elements key children.
 */
using System;
using System.Collections;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraTreeMap.Native {
    public class TreeMapXmlSerializer : XmlXtraSerializer {

        /// <summary>
        /// Sends value conversion through TreeMapObjectConverter, so the registered image converter
        /// applies.
        /// </summary>
        class TreeMapXmlPropertyInfo : XmlXtraPropertyInfo {
            protected override ObjectConverterImplementation ObjectConverterImplementation {
                get { return TreeMapObjectConverter; }
            }


            public TreeMapXmlPropertyInfo(string name, Type propertyType, object val, bool isKey) : base(name, propertyType, val, isKey) {

            }
        }
        const string collectionItemNamePrefix = "Item";
        /// <summary>
        /// IsValidXml checks the first element's name against this value.
        /// </summary>
        public const string Name = "TreeMapXmlSerializer";
        protected override string SerializerName { get { return Name; } }
        static readonly ObjectConverterImplementation TreeMapObjectConverter = new ObjectConverterImplementation();
        /// <summary>
        /// Matches "Item" plus an integer: "Item3" and "Item-1" pass, while "Item" and "Items" do
        /// not.
        /// </summary>
        static bool IsCollectionItem(string name) {
            int num;
            return name.StartsWith(collectionItemNamePrefix) && int.TryParse(name.Substring(collectionItemNamePrefix.Length), out num);
        }
        /// <summary>
        /// Returns null when the next node is not a start element, letting the child loop pass over
        /// other nodes.
        /// </summary>
        static XtraPropertyInfo ReadInfo(XmlReader tr, bool skipZeroDepth) {
            tr.Read();
            if(!tr.IsStartElement())
                return null;
            XtraPropertyInfo info = new TreeMapXmlPropertyInfo(tr.Name, null, null, true);
            // Captured before moving onto attributes, since IsEmptyElement only describes the
            // element while the reader sits on it.
            bool isEmty = tr.IsEmptyElement;
            // Read attributes
            if(!skipZeroDepth || tr.Depth != 0) {
                while(tr.MoveToNextAttribute()) {
                    Type type = null;
                    // A "_type" attribute names the type of the attribute after it; an unknown
                    // name gives a null type, not an exception.
                    if(tr.Name.EndsWith("_type")) {
                        type = Type.GetType(tr.Value, false);
                        tr.MoveToNextAttribute();
                    }
                    info.ChildProperties.Add(new TreeMapXmlPropertyInfo(tr.Name, type, tr.Value, false));
                }
            }
            if(isEmty)
                return info;

            // Deserialize sub elements until the end element is encountered
            do {
                XtraPropertyInfo childInfo = ReadInfo(tr, skipZeroDepth);
                if(childInfo != null)
                    info.ChildProperties.Add(childInfo);
            }
            while(tr.NodeType != XmlNodeType.EndElement);

            tr.Read();
            return info;
        }
        /// <summary>
        /// Images travel as Base64 text of the bytes PSConvert produces.
        /// </summary>
        class ImageConverter : IOneTypeObjectConverter {
            public static readonly ImageConverter Instance = new ImageConverter();
            public virtual Type Type { get { return typeof(Image); } }
            protected ImageConverter() { }
            public string ToString(object obj) {
                return Convert.ToBase64String(PSConvert.ImageToArray((Image)obj));
            }
            public object FromString(string str) {
                return PSConvert.ImageFromArray(Convert.FromBase64String(str));
            }
        }
        static TreeMapXmlSerializer() {
            // Register converters;
            TreeMapObjectConverter.RegisterConverter(ImageConverter.Instance);
        }

        bool serializeVersion = true;
        protected override string Version {
            get {
                if(!serializeVersion) return string.Empty;
                return "16.1.4.0";
            }
        }

        public TreeMapXmlSerializer() : this(true) { }
        public TreeMapXmlSerializer(bool serializeVersion) {
            this.serializeVersion = serializeVersion;
        }

        protected override void WriteApplicationAttribute(string appName, XmlWriter tw) { }

        protected override void WriteStartDocument(XmlWriter tw) {
            tw.WriteStartDocument();
        }

        /// <summary>
        /// XmlWriter needs attributes before child content, so non-key properties come first;
        /// single-pass collections write no attributes.
        /// </summary>
        protected override void SerializeLevelCore(XmlWriter tw, IXtraPropertyCollection props) {
            // Write attribute before any inner content elements
            if(!props.IsSinglePass) {
                foreach(XtraPropertyInfo p in props) {
                    if(p.IsKey) continue;
                    SerializeAttributeProperty(tw, p);
                }
            }
            // Write inner content elements
            foreach(XtraPropertyInfo p in props)
                if(p.IsKey) SerializeContentProperty(tw, p);
        }
        /// <summary>
        /// Null values write nothing, and non-primitive values go through TreeMapObjectConverter.
        /// For an object-typed property such as Tag holding the int 5, Tag_type="System.Int32" is
        /// written before the Tag attribute.
        /// </summary>
        void SerializeAttributeProperty(XmlWriter tw, XtraPropertyInfo p) {
            object propValue = p.Value;
            if(propValue != null) {
                Type propType = propValue.GetType();             
                if(!propType.IsPrimitive)
                    propValue = TreeMapObjectConverter.ObjectToString(propValue);
            }
            if(p.Value != null) {
                if(Equals(p.PropertyType, typeof(object)))
                    tw.WriteAttributeString(p.Name + "_type", p.Value.GetType().FullName);
                tw.WriteAttributeString(p.Name, XmlObjectToString(propValue));
            }
        }
        void SerializeContentProperty(XmlWriter tw, XtraPropertyInfo p) {
            // Childless elements are skipped unless they are collection items, so an empty ItemN
            // still appears; "$" is removed from names.
            if(p.ChildProperties.Count > 0 || IsCollectionItem(p.Name)) {
                tw.WriteStartElement(p.Name.Replace("$", string.Empty));
                SerializeLevel(tw, p.ChildProperties);
                tw.WriteEndElement();
            }
        }
        protected override IXtraPropertyCollection DeserializeCore(Stream stream, string appName, IList objects) {
            IXtraPropertyCollection propList = new XtraPropertyCollection();
            XmlReader tr = CreateReader(stream);
            // The whole document becomes one root entry, and skipZeroDepth ignores the root
            // element's attributes.
            XtraPropertyInfo info = ReadInfo(tr, true);
            propList.Add(info);
            return propList;
        }
        /// <summary>
        /// Indented UTF-8 with an XML declaration, which IsValidXml requires first; CheckCharacters
        /// false turns off the writer's character validity checks.
        /// </summary>
        protected override XmlWriterSettings CreateXmlWriterSettings() {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.CheckCharacters = false;
            settings.OmitXmlDeclaration = false;
            settings.Encoding = Encoding.UTF8;
            return settings;
        }
    }
}
