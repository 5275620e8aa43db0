/*
 * Reads and writes device protocol definitions in MySQL across three tables: tdevprotocol holds
 * protocols, tprotocolgrop holds the groups of each protocol keyed by DPID, and tprotocoldetail
 * holds the individual read items of each group with Modbus function, first address, offset,
 * format, byte count and units. Callers obtain the single instance through getClass, then call
 * query methods that return DataSets from MysqlHelper.GetDataSet or write methods that return true
 * or a newly assigned ID. Integer arguments are spliced into the SQL text with string.Format,
 * while text values such as names, descriptions, addresses and units travel as MySqlParameter
 * values. Some methods use the stored m_MySQLConn and others use CSys_Global.mySQL_conn directly,
 * so setm_MySQLConn changes the connection for only the former.
 */
namespace org.fennolor.soft
{
    using DevExpress.XtraEditors.Controls;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;

    internal class CProtocolDB
    {
        /// <summary>
        /// Connection used by the methods that pass this.m_MySQLConn; copied from the global
        /// connection by getClass or replaced through setm_MySQLConn.
        /// </summary>
        private MySqlConnection m_MySQLConn;
        /// <summary>
        /// The lazily created single instance handed out by getClass.
        /// </summary>
        private static CProtocolDB ProtocolDB = null;

        /// <summary>
        /// The first call creates the instance and copies whatever CSys_Global.mySQL_conn holds at
        /// that moment; later calls return the same object, so a later change to the global is not
        /// seen by m_MySQLConn unless setm_MySQLConn is called.
        /// </summary>
        public static CProtocolDB getClass()
        {
            if (ProtocolDB == null)
            {
                ProtocolDB = new CProtocolDB();
                ProtocolDB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return ProtocolDB;
        }

        /// <summary>
        /// Builds one flat list for a tree: group rows come first with their group ID and a null
        /// PID, so they act as roots; detail rows get ID = ProtocolID followed by 'P' and PID =
        /// their group ID as text. For example group 5 and detail 5 become "5" and "5P", and the
        /// detail's PID is "5", so the two kinds never clash in the shared key column. Both {0}
        /// markers receive iDPID.
        /// </summary>
        public DataSet getDevProtocolForTreeByDPID(int iDPID)
        {
            string cmdText = "select ProtoColGropID as ID, null as PID,  ProtoColGropName as Name, null as Units, null as ModBusFun, null as FirstAddr from tprotocolgrop  WHERE DPID = {0}  UNION ALL  select concat(CAST(ProtocolID AS CHAR) ,'P') as ID , CAST(ProtocolGropID AS CHAR) as PID,  ProtocolName as Name, Units, ModBusFun,FirstAddr from tprotocoldetail where DPID = {0} ";
            cmdText = string.Format(cmdText, iDPID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Because ProtocolID is in the select list, DISTINCT keeps one row per detail; rows are
        /// ordered by FirstAddr.
        /// </summary>
        public DataSet getProtocolDetailByDPID(int iDPID)
        {
            string cmdText = " select  DISTINCT ProtocolID, ProtocolName,ModbusFun, FirstAddr, Units, OffsetAddr, Format, Bytes from tprotocoldetail where DPID = {0} Order By FirstAddr ";
            cmdText = string.Format(cmdText, iDPID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Same as getProtocolDetailByDPID but without ProtocolID, so DISTINCT merges details that
        /// agree in name, function, address, units, offset, format and byte count.
        /// </summary>
        public DataSet getProtocolDetailName_ByDPID(int iDPID)
        {
            string cmdText = " select  DISTINCT  ProtocolName,ModbusFun, FirstAddr, Units, OffsetAddr, Format, Bytes from tprotocoldetail where DPID = {0} Order By FirstAddr ";
            cmdText = string.Format(cmdText, iDPID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            this.m_MySQLConn = mySQLConn;
        }

        /// <summary>
        /// Wraps the tree query and left-joins the distinct FirstAddr values stored for device
        /// iDevID in tdevselreadvalue. A detail whose address is listed gets that DevID; any other
        /// row gets 0 through IFNULL. Group rows have a null FirstAddr, which matches nothing in
        /// SQL, so they get DevID 0.
        /// </summary>
        public DataSet getDevProtocolForTreeByDPID_and_SelValue(int iDPID, int iDevID)
        {
            string cmdText = " select t1.*,   IFNULL(t2.DevID,0) as DevID   from  ( select ProtoColGropID as ID, null as PID,  ProtoColGropName as Name, null as Units, null as ModBusFun, null as FirstAddr from tprotocolgrop  WHERE DPID = {0}  UNION ALL  select concat(CAST(ProtocolID AS CHAR) ,'P') as ID , CAST(ProtocolGropID AS CHAR) as PID,  ProtocolName as Name, Units, ModBusFun,FirstAddr from tprotocoldetail where DPID = {0}) as t1  LEFT JOIN (select DISTINCT DevID,FirstAddr from tdevselreadvalue where devid={1}) as t2 on t1.FirstAddr = t2.FirstAddr ";
            cmdText = string.Format(cmdText, iDPID, iDevID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// sFilter is appended after "where 1=1", so it must be empty or start with a clause such
        /// as " and ..."; gropNum is the number of groups of each protocol, counted by a correlated
        /// subquery.
        /// </summary>
        public DataSet getDevProtocolList(string sFilter)
        {
            string cmdText = "SELECT DPID, DPName, DPDesCription,AllowDel , (select count(*) from tprotocolgrop where tprotocolgrop.DPID = tdevprotocol.DPID )  as gropNum  FROM tDevProtocol where 1=1  ";
            cmdText = cmdText + sFilter;
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// AllowDel is written into the text as a number; DPName and DPDesCription are parameters.
        /// Returns true once ExecuteNonQuery returns.
        /// </summary>
        public bool AddDevProtocol(TDevProtocol data)
        {
            string cmdText = " Insert into tdevprotocol(DPName, DPDesCription, AllowDel)  Values(@DPName, @DPDesCription, {0}) ";
            cmdText = string.Format(cmdText, data.AllowDel);
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@DPName", data.DPName), new MySqlParameter("@DPDesCription", data.DPDesCription) };
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, parameters);
            return true;
        }

        /// <summary>
        /// When no row has this name the result has DPID 0, which callers can test for; otherwise
        /// the first row fills DPID, DPName and DPDesCription. AllowDel is not copied onto the
        /// result.
        /// </summary>
        public TDevProtocol getDevProtocolByDPName(string DPName)
        {
            string cmdText = "SELECT DPID, DPName, DPDesCription,AllowDel from tdevprotocol  Where DPName = @DPName ";
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@DPName", DPName) };
            DataTable table = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, parameters).Tables[0];
            TDevProtocol protocol = new TDevProtocol
            {
                DPID = 0
            };
            if (table.Rows.Count < 1)
            {
                return protocol;
            }
            DataRow row = table.Rows[0];
            protocol.DPID = Convert.ToInt32(row["DPID"]);
            protocol.DPName = row["DPName"].ToString();
            protocol.DPDesCription = row["DPDesCription"].ToString();
            return protocol;
        }

        /// <summary>
        /// Inserts through AddDevProtocol, then reads the highest DPID in the table and returns it
        /// as the new protocol's ID, or -1 when the query returns no rows.
        /// </summary>
        public int AddDevProtocolEx(TDevProtocol data)
        {
            this.AddDevProtocol(data);
            string cmdText = "select max(DPID) as LastID from tdevprotocol ";
            // The text has no placeholder, so this Format call leaves it unchanged.
            cmdText = string.Format(cmdText, data.DPID);
            DataTable table = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null).Tables[0];
            if (table.Rows.Count < 1)
            {
                return -1;
            }
            return Convert.ToInt32(table.Rows[0]["LastID"]);
        }

        /// <summary>
        /// Overwrites name, description and AllowDel of the row whose DPID equals data.DPID.
        /// </summary>
        public bool updDevProtocol(TDevProtocol data)
        {
            string cmdText = " Update tdevprotocol set DPName=@DPName, DPDesCription=@DPDesCription,  AllowDel = {0}  Where DPID = {1} ";
            cmdText = string.Format(cmdText, data.AllowDel, data.DPID);
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@DPName", data.DPName), new MySqlParameter("@DPDesCription", data.DPDesCription) };
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, parameters);
            return true;
        }

        /// <summary>
        /// Deletes the tDevProtocol row; groups and details of the protocol are removed by
        /// delProtocolGropByDPID and delProtocoDatailByDPID.
        /// </summary>
        public bool delDevProtocol(int dPID)
        {
            string cmdText = "delete from tDevProtocol where dPID = {0}";
            cmdText = string.Format(cmdText, dPID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, (MySqlParameter[]) null);
            return true;
        }

        /// <summary>
        /// One row per group of the protocol with aggregates from its details: lowest Modbus
        /// function, lowest first address, total bytes and detail count. RegisterCount turns bytes
        /// into 16-bit registers: details of 4, 4 and 2 bytes give SumBytes 10 and RegisterCount 5.
        /// A group with no details has a null SumBytes, so its RegisterCount is null too.
        /// </summary>
        public DataSet getProtocolGropList(int dpID)
        {
            string cmdText = "SELECT * , CAST(SumBytes/2 AS signed) as RegisterCount FROM ( SELECT dpID, ProtoColGropID, ProtoColGropName, ProtoColGropDesCript,AllowDel,  (select  Min(ModBusFun) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as ModbusFun,  (select  Min(FirstAddr) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as FirstAddr,  (select SUM(Bytes) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as SumBytes,  (select count(*) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as ReadValueCount  FROM tprotocolGrop as t1 where dpID = {0} ) as tt1";
            cmdText = string.Format(cmdText, dpID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Same aggregates, limited to groups with ProtoColGropID at or above startGropID and
        /// ordered by that ID.
        /// </summary>
        public DataSet getProtocolGropList(int dpID, int startGropID)
        {
            string cmdText = "SELECT * , CAST(SumBytes/2 AS signed) as RegisterCount FROM ( SELECT dpID, ProtoColGropID, ProtoColGropName, ProtoColGropDesCript,AllowDel,  (select  Min(ModBusFun) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as ModbusFun,  (select  Min(FirstAddr) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as FirstAddr,  (select SUM(Bytes) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as SumBytes,  (select count(*) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as ReadValueCount  FROM tprotocolGrop as t1 where dpID = {0} ) as tt1 where ProtoColGropID>={1} order by ProtoColGropID ";
            cmdText = string.Format(cmdText, dpID, startGropID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// sFilter lands inside the inner WHERE right after the dpID test, so it may refer to
        /// tprotocolGrop columns and must start with a clause such as " and ...".
        /// </summary>
        public DataSet getProtocolGropList(int dpID, string sFilter)
        {
            string cmdText = "SELECT * , CAST(SumBytes/2 AS signed) as RegisterCount FROM ( SELECT dpID, ProtoColGropID, ProtoColGropName, ProtoColGropDesCript,AllowDel,  (select  Min(ModBusFun) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as ModbusFun,  (select  Min(FirstAddr) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as FirstAddr,  (select SUM(Bytes) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as SumBytes,  (select count(*) from tprotocoldetail as t2 where t1.ProtoColGropID = t2.ProtocolGropID) as ReadValueCount  FROM tprotocolGrop as t1 where dpID = {0} {1}) as tt1";
            cmdText = string.Format(cmdText, dpID, sFilter);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Returns every column of the details of one group within one protocol.
        /// </summary>
        public DataSet getDetailListByDPID_GroupID(int dpID, int groupID)
        {
            string cmdText = " Select * from tProtocoldetail  where dpId={0} and  ProtoColGropID = {1} ";
            cmdText = string.Format(cmdText, dpID, groupID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Array length equals the number of group rows, filled in row order; a protocol with no
        /// groups gives an empty array.
        /// </summary>
        public int[] getProtocolGropIDList(int dpID)
        {
            string cmdText = "SELECT  ProtoColGropID FROM tprotocolGrop  where dpID = {0}";
            cmdText = string.Format(cmdText, dpID);
            DataSet set = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
            int[] numArray = null;
            if (set != null)
            {
                DataTable table = set.Tables[0];
                numArray = new int[table.Rows.Count];
                int num = 0;
                foreach (DataRow row in table.Rows)
                {
                    numArray[num] = Convert.ToInt32(row["ProtoColGropID"]);
                    num++;
                }
            }
            set.Dispose();
            return numArray;
        }

        /// <summary>
        /// Inserts the group, then returns the highest ProtoColGropID under the same DPID as the
        /// new group's ID, or -1 when that query returns no rows.
        /// </summary>
        public int insProtocolGrop(TProtocolGrop data)
        {
            string cmdText = " INSERT INTO tprotocolgrop( ProtoColGropName, ProtoColGropDesCript,AllowDel, DPID)  VALUES(@ProtoColGropName, @ProtoColGropDesCript,{0},  {1}) ";
            cmdText = string.Format(cmdText, data.AllowDel, data.DPID);
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@ProtoColGropName", data.ProtoColGropName), new MySqlParameter("@ProtoColGropDesCript", data.ProtoColGropDesCript) };
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, parameters);
            cmdText = "select max(ProtoColGropID) as LastID from tprotocolgrop where DPID={0}";
            cmdText = string.Format(cmdText, data.DPID);
            DataTable table = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null).Tables[0];
            if (table.Rows.Count < 1)
            {
                return -1;
            }
            return Convert.ToInt32(table.Rows[0]["LastID"]);
        }

        /// <summary>
        /// DPID is written as well, so this call can also move a group to another protocol.
        /// </summary>
        public bool updProtocolGrop(TProtocolGrop data)
        {
            string cmdText = " Update  tprotocolgrop set ProtoColGropName = @ProtoColGropName, ProtoColGropDesCript = @ProtoColGropDesCript,  AllowDel = {0}, DPID = {1}  where ProtocolGropID = {2} ";
            cmdText = string.Format(cmdText, data.AllowDel, data.DPID, data.ProtoColGropID);
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@ProtoColGropName", data.ProtoColGropName), new MySqlParameter("@ProtoColGropDesCript", data.ProtoColGropDesCript) };
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, parameters);
            return true;
        }

        /// <summary>
        /// Deletes only the group row; its details are removed by delProtocoDatailByGropID.
        /// </summary>
        public bool delProtocolGropByGropID(int iProtocolGropID)
        {
            string cmdText = " delete from  tprotocolgrop  where ProtocolGropID = {0} ";
            cmdText = string.Format(cmdText, iProtocolGropID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, (MySqlParameter[]) null);
            return true;
        }

        /// <summary>
        /// Runs on CSys_Global.mySQL_conn, not on m_MySQLConn.
        /// </summary>
        public bool delProtocolGropByDPID(int iDPID)
        {
            string cmdText = " delete from  tprotocolgrop  where DPID = {0} ";
            cmdText = string.Format(cmdText, iDPID);
            MysqlHelper.ExecuteNonQuery(CSys_Global.mySQL_conn, CommandType.Text, cmdText, (MySqlParameter[]) null);
            return true;
        }

        /// <summary>
        /// Returns the details of every protocol. With an empty argument array and no placeholders,
        /// Format returns the text unchanged.
        /// </summary>
        public DataSet getProtocolDetailList()
        {
            string cmdText = " SELECT DPID, ProtocolID, ProtocolGropID,ModbusFun, FirstAddr, ProtocolName, OffsetAddr, Format, Bytes, Units   FROM tprotocoldetail ";
            cmdText = string.Format(cmdText, new object[0]);
            return MysqlHelper.GetDataSet(CSys_Global.mySQL_conn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Details of one group, read on the global connection.
        /// </summary>
        public DataSet getProtocolDetailList(int iProtocolGropID)
        {
            string cmdText = " SELECT DPID, ProtocolID, ProtocolGropID,ModbusFun, FirstAddr, ProtocolName, OffsetAddr, Format, Bytes, Units   FROM tprotocoldetail where ProtocolGropID = {0}";
            cmdText = string.Format(cmdText, iProtocolGropID);
            return MysqlHelper.GetDataSet(CSys_Global.mySQL_conn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Details of one protocol across all its groups, read on the global connection.
        /// </summary>
        public DataSet getProtocolDetailListByDPID(int DPID)
        {
            string cmdText = " SELECT DPID, ProtocolID, ProtocolGropID,ModbusFun, FirstAddr, ProtocolName, OffsetAddr, Format, Bytes, Units   FROM tprotocoldetail where DPID = {0}";
            cmdText = string.Format(cmdText, DPID);
            return MysqlHelper.GetDataSet(CSys_Global.mySQL_conn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Deletes every detail of one group.
        /// </summary>
        public bool delProtocoDatailByGropID(int iProtocolGropID)
        {
            string cmdText = " DELETE FROM tprotocoldetail where ProtocolGropID = {0}";
            cmdText = string.Format(cmdText, iProtocolGropID);
            MysqlHelper.ExecuteNonQuery(CSys_Global.mySQL_conn, CommandType.Text, cmdText, (MySqlParameter[]) null);
            return true;
        }

        /// <summary>
        /// Deletes every detail of one protocol.
        /// </summary>
        public bool delProtocoDatailByDPID(int iDPID)
        {
            string cmdText = " DELETE FROM tprotocoldetail where DPID = {0}";
            cmdText = string.Format(cmdText, iDPID);
            MysqlHelper.ExecuteNonQuery(CSys_Global.mySQL_conn, CommandType.Text, cmdText, (MySqlParameter[]) null);
            return true;
        }

        /// <summary>
        /// The six numeric fields fill {0} to {5} in the order of the object array; FirstAddr, name
        /// and Units are parameters.
        /// </summary>
        public bool insProtocolDatail(TProtocol data)
        {
            string cmdText = " INSERT INTO tprotocoldetail( ProtocolGropID,ModbusFun, FirstAddr, ProtocolName, OffsetAddr, Format, Bytes,DPID, Units )  Values({0}, {1}, @FirstAddr, @ProtocolName, {2}, {3}, {4},{5},@Units)";
            cmdText = string.Format(cmdText, new object[] { data.ProtocolGropID, data.ModBusFun, data.OffsetAddr, data.Format, data.Bytes, data.DPID });
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@FirstAddr", data.FirstAddr), new MySqlParameter("@ProtocolName", data.ProtoColName), new MySqlParameter("@Units", data.Units) };
            MysqlHelper.ExecuteNonQuery(CSys_Global.mySQL_conn, CommandType.Text, cmdText, parameters);
            return true;
        }

        /// <summary>
        /// COUNT returns exactly one row even when nothing matches, so Rows[0] exists and the
        /// result is 0 for a protocol that no device uses.
        /// </summary>
        public int getDevCountByDPID(int DPID)
        {
            string cmdText = "SELECT COUNT(DevID) AS DevCount  from tdev WHERE DPID = {0}";
            cmdText = string.Format(cmdText, DPID);
            return Convert.ToInt32(MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null).Tables[0].Rows[0]["DevCount"]);
        }
    }
}
