/*
 * Writes a list of TDPConfig_DP to an XML file with XmlSerializer and reads such a file back. Each
 * constructor sets only one field: the list constructor serves SaveXML, and the file-name
 * constructor serves getDPList.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace org.fennolor.soft
{
    /// <summary>
    /// 协议导出/导入文件: the protocols with their groups (packets) and details, as
    /// frmDPProtocolList exports and ImportDPList reads them back.
    /// </summary>
    class CDProtocolListXML
    {
        private List<TDPConfig_DP> m_DPList;
        private string m_FileName;

        public CDProtocolListXML(List<TDPConfig_DP> dpList)
        {
            m_DPList = dpList;
        }

        public CDProtocolListXML(string sFileName)
        {
            m_FileName = sFileName;
        }

        public void SaveXML(string sFileName)
        {
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(sFileName, FileMode.Create))
            {
                new XmlSerializer(typeof(List<TDPConfig_DP>)).Serialize(fs, m_DPList);
            }
        }

        public List<TDPConfig_DP> getDPList()
        {
            using (FileStream fs = new FileStream(m_FileName, FileMode.Open, FileAccess.Read))
            {
                return (List<TDPConfig_DP>)new XmlSerializer(typeof(List<TDPConfig_DP>)).Deserialize(fs);
            }
        }
    }
}
