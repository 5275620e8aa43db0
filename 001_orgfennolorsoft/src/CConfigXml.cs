/*
 * Keeps the program's settings in an XML file stored next to the executable: the MySQL connection
 * values, a history of login user names and a project name. The file-name constructor loads the
 * file, and if loading fails it writes a default skeleton and loads that instead. Every accessor
 * then works from m_Xml_FirstNode, the Sys_Config root cached at load time. Each setter edits the
 * in-memory document and calls Save. Most methods catch every exception and return false, null or
 * an empty string instead of throwing.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using System;
using org.fennolor.soft;
using System.Xml.Serialization;


namespace org.fennolor.soft
{
    /// <summary>
    /// 通讯参数配置文件
    /// </summary>
    class CConfigXml : CXml
    {
        private const string XML_FIRSTNODE_NAME = "Sys_Config";
        private const string XML_DB_FIRSTNODE_NAME = "MYSQL_Config";
        private const string XML_LOGIN_PARENT_NODE_NAME = "Login_Config";
        private const string XML_LOGIN_CHILD_NODE_NAME = "LoginUser";
        private const string XML_PROJECT_NAME = "Project";
        /// <summary>
        /// Cached Sys_Config element that all reads and writes start from; it is set only by the
        /// file-name constructor and by Load(string).
        /// </summary>
        private XmlNode m_Xml_FirstNode;
        #region 构造方法
        /// <summary>
        /// This constructor sets neither the file name nor m_Xml_FirstNode, so Load(string) must be
        /// called before any accessor.
        /// </summary>
        public CConfigXml()
        {
        }
        /// <summary>
        /// 创建MYSQL XML
        /// " <?xml version=\"1.0\" encoding=\"utf-8\"?>"
        /// </summary>
        private void CreateDBXml()
        {
            // The skeleton puts MYSQL_Config first under the root, which is what the
            // getFirstChildNode lookups in ReadMySQL_Config and SetMySQL_Config rely on.
            string strInitXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n                        <Sys_Config>  \r\n                            <MYSQL_Config Sever=\"127.0.0.1\"  Port=\"3306\" DBName=\"dhSysDB\" UserName=\"root\" UserPass=\"root\">           \r\n                            </MYSQL_Config>\r\n                            <Login_Config>           \r\n                            </Login_Config>\r\n                         </Sys_Config>";
            try
            {
                // FileMode.Create truncates an existing file, so a file that exists but fails to
                // parse is replaced by the skeleton.
                StreamWriter sw = new StreamWriter(new FileStream(m_FileName,
                FileMode.Create, FileAccess.ReadWrite));
                sw.WriteLine(strInitXML);
                sw.Close();
            }
            catch
            {
            }
        }
        
        public CConfigXml(string sXML_FileName)
        {
            // The name is taken relative to Application.StartupPath, not the current working
            // directory.
            m_FileName = String.Format("{0}\\{1}", Application.StartupPath, sXML_FileName);
            try
            {
                m_XmlDoc.Load(m_FileName);
            }
            catch
            {
                // Any load failure, whether the file is missing or malformed, leads here. If
                // writing the skeleton also fails, its error is swallowed and the second Load
                // throws out of the constructor.
                CreateDBXml();
                m_XmlDoc.Load(m_FileName);
            }
            m_Xml_FirstNode= getDoc_FirstXmlNode(XML_FIRSTNODE_NAME);
        }
        //data
        public void Load(string sXML)
        {
            // Parses XML text instead of a file and re-caches the root, so later lookups see the
            // new content.
            m_XmlDoc.LoadXml(sXML); 
            m_Xml_FirstNode = getDoc_FirstXmlNode(XML_FIRSTNODE_NAME);
        }
        public bool ReadMySQL_Config(ref TMySQL_Config mySql_Config)
        {
            try
            {
                // The MySQL element is found by position, as the root's first child, not by name.
                XmlNode xml_MYSQL = getFirstChildNode(m_Xml_FirstNode);
                if (xml_MYSQL == null)
                    return false;
                mySql_Config.Server = getXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_SERVER);
                string sPort = getXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_PORT);
                // A port that is not an unsigned number throws and the method returns false.
                // Server has already been assigned by then, so the passed-in value can be left
                // partly updated.
                mySql_Config.Port =  Convert.ToUInt32(sPort);
                mySql_Config.DBName = getXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_DBNAME);
                mySql_Config.UserName = getXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_USERNAME);
                mySql_Config.UserPass = getXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_USERPASS);
            }
            catch
            {
                return false;
            }
            return true;			
        }
        /// <summary>
        /// 保存MYSQL配置文件
        /// </summary>
        /// <param name="mySql_Config"></param>
        /// <returns></returns>
        public bool SetMySQL_Config(TMySQL_Config mySql_Config)
        {
            try
            {
                XmlNode xml_MYSQL = getFirstChildNode(m_Xml_FirstNode);
                if (xml_MYSQL == null)
                    return false;
                 setXmlNode_Attribute(xml_MYSQL,Cconfig.C_CONFIG_NAME_MYSQL_SERVER, mySql_Config.Server);
                 setXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_PORT, mySql_Config.Port.ToString());
                 setXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_DBNAME, mySql_Config.DBName);
                 setXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_USERNAME, mySql_Config.UserName);
                 setXmlNode_Attribute(xml_MYSQL, Cconfig.C_CONFIG_NAME_MYSQL_USERPASS, mySql_Config.UserPass);
                 // Save runs only after all five attributes are set, so the file is written once
                 // per call.
                 Save();
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns null when Login_Config is missing or on any error, and an empty list when the
        /// element has no children. Each entry is a child's InnerText, in document order.
        /// </summary>
        public List<string> GetLoginUserHisList()
        {
            try
            {
                XmlNode xml_Login = getChildNodeByName(m_Xml_FirstNode, XML_LOGIN_PARENT_NODE_NAME);
                if (xml_Login == null)
                    return null;
                List<string> loginHis = new List<string>();
                foreach (XmlNode xml_node in xml_Login.ChildNodes)
                {
                    loginHis.Add(xml_node.InnerText);
                }
                return loginHis;
            }
            catch
            {
                return null;
            }
        }
        public void InsertLoginUserToHis(string sLoginUser)
        {
            try
            {
                XmlNode xml_Login = getChildNodeByName(m_Xml_FirstNode, XML_LOGIN_PARENT_NODE_NAME);
                if (xml_Login == null)
                    return ;
                // An existing node with the same user text is removed before a new one is created,
                // so repeating a login does not leave two entries for that name.
                if (GetXMLNodeByInnerText(xml_Login, XML_LOGIN_CHILD_NODE_NAME, sLoginUser) != null)
                {
                    RemoveChildNode(xml_Login, XML_LOGIN_CHILD_NODE_NAME, sLoginUser);
                }
                CreateChildNode(xml_Login, XML_LOGIN_CHILD_NODE_NAME,sLoginUser);
                Save();
            }
            catch 
            {
                return;
            }
            
        }
        /// <summary>
        /// Returns an empty string when there is no Project element or its lookup fails.
        /// </summary>
        public string GetProjectName()
        {
            try
            {
                XmlNode xml_PrjName = getChildNodeByName(m_Xml_FirstNode, XML_PROJECT_NAME);
                if (xml_PrjName == null)
                    return "";

                return this.getXmlNode_Attribute(xml_PrjName, "Name");
            }
            catch
            {
                return "";
            }
        }
        public bool SavePrjName(string sPrjName)
        {
            try
            {
                XmlNode xml_PrjName = getChildNodeByName(m_Xml_FirstNode, XML_PROJECT_NAME);
                if (xml_PrjName == null)
                {
                    // Creates the Project element on first save, so the file does not need to
                    // contain it in advance.
                    xml_PrjName = this.CreateChildNode(m_Xml_FirstNode, XML_PROJECT_NAME, "");
                }
                this.setXmlNode_Attribute(xml_PrjName, "Name", sPrjName);
                Save();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
#endregion
