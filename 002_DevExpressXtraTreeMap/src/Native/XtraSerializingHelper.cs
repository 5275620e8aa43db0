/*
 * Saves and loads a tree map through TreeMapXmlSerializer, registering it in both directions as a
 * single object named "TreeMap" so saved data matches on load. Also offers a quick check that a
 * stream starts like such a document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using System.Xml;
using DevExpress.XtraTreeMap;
using System.Xml.Serialization;
using DevExpress.Utils.Serializing.Helpers;

namespace DevExpress.XtraTreeMap.Native {
    public static class XtraSerializingHelper {
        /// <summary>
        /// ThreadStatic gives every thread its own flag, starting false.
        /// </summary>
        [ThreadStatic]
        public static bool XtraSerializing;      
        static List<XtraObjectInfo> CreateSerializeInfo(InnerTreeMap treeMap) {
            List<XtraObjectInfo> infos = new List<XtraObjectInfo>();
            infos.Add(new XtraObjectInfo("TreeMap", treeMap));
            return infos;
        }
        /// <summary>
        /// Malformed XML ends the read with false instead of an XmlException.
        /// </summary>
        static bool TryReadXml(XmlReader reader) {
            try {
                return reader.Read();
            }
            catch(XmlException) {
                return false;
            }
        }
        static bool TryReadAndOmitWhitespace(XmlReader reader) {
            do {
                if(!TryReadXml(reader))
                    return false;
            } while(reader.NodeType == XmlNodeType.Whitespace);
            return true;
        }
        public static void LoadLayoutFromStream(InnerTreeMap treeMap, Stream stream) {
            List<XtraObjectInfo> infos = CreateSerializeInfo(treeMap);
            XtraSerializer serializer = new TreeMapXmlSerializer();
            serializer.DeserializeObjects(treeMap, infos.ToArray(), stream, "", null);
        }
        public static void SaveLayoutToStream(InnerTreeMap treeMap, Stream stream) {
            List<XtraObjectInfo> infos = CreateSerializeInfo(treeMap);
            XtraSerializer serializer = new TreeMapXmlSerializer();
            serializer.SerializeObjects(treeMap, infos.ToArray(), stream, "", null);
        }
        /// <summary>
        /// Accepts a stream only if its first non-whitespace node is an XML declaration and the
        /// next is an element named TreeMapXmlSerializer.Name. DTD processing is prohibited, so a
        /// DOCTYPE makes the read fail and the check return false. The stream is consumed from its
        /// current position, so callers loading from it afterwards need to reset its position.
        /// </summary>
        public static bool IsValidXml(Stream stream) {
            XmlTextReader reader = new XmlTextReader(stream);
            reader.DtdProcessing = DtdProcessing.Prohibit;
            if(!TryReadAndOmitWhitespace(reader))
                return false;
            if(reader.NodeType != XmlNodeType.XmlDeclaration)
                return false;
            if(!TryReadAndOmitWhitespace(reader))
                return false;
            if(reader.NodeType != XmlNodeType.Element || reader.Name != TreeMapXmlSerializer.Name)
                return false;
            return true;
        }
    }
}
