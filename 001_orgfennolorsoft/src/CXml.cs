/*
 * Base for XML files. It holds one XmlDocument and the file name for subclasses, with helpers that
 * find, create and remove child nodes and read or write attributes. Save writes the whole document
 * to m_FileName, so a subclass must load m_XmlDoc and set m_FileName first.
 */
using System.Xml;

namespace org.fennolor.soft
{
    /// <summary>
    /// XML 文件读写基类
    /// </summary>
    class CXml
    {
        protected string m_FileName;
        protected XmlDocument m_XmlDoc = new XmlDocument();

        protected XmlNode getDoc_FirstXmlNode(string sName)
        {
            return m_XmlDoc.SelectSingleNode(sName);
        }

        protected XmlNode getFirstChildNode(XmlNode parent)
        {
            // Skips non-element children such as whitespace or comments; returns null when the
            // parent has no element child.
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element) return node;
            }
            return null;
        }

        protected XmlNode getChildNodeByName(XmlNode parent, string sName)
        {
            return parent.SelectSingleNode(sName);
        }

        protected XmlNode GetXMLNodeByInnerText(XmlNode parent, string sName, string sText)
        {
            // Returns the first node whose text matches exactly, or null if none does.
            foreach (XmlNode node in parent.SelectNodes(sName))
            {
                if (node.InnerText == sText) return node;
            }
            return null;
        }

        /// <summary>
        /// Does nothing when no child matches.
        /// </summary>
        protected void RemoveChildNode(XmlNode parent, string sName, string sText)
        {
            XmlNode node = GetXMLNodeByInnerText(parent, sName, sText);
            if (node != null) parent.RemoveChild(node);
        }

        protected XmlNode CreateChildNode(XmlNode parent, string sName, string sText)
        {
            XmlNode node = m_XmlDoc.CreateElement(sName);
            node.InnerText = sText;
            return parent.AppendChild(node);
        }

        protected string getXmlNode_Attribute(XmlNode node, string sName)
        {
            // The attribute indexer returns null for a missing attribute, so reading Value then
            // throws NullReferenceException.
            return node.Attributes[sName].Value;
        }

        /// <summary>
        /// The cast requires an element node.
        /// </summary>
        protected void setXmlNode_Attribute(XmlNode node, string sName, string sValue)
        {
            ((XmlElement)node).SetAttribute(sName, sValue);
        }

        public void Save()
        {
            m_XmlDoc.Save(m_FileName);
        }
    }
}
