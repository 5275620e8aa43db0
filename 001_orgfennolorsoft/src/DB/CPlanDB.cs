/*
 * Reads and writes scan plans in a MySQL database: plan headers live in tPlan, and the devices
 * each plan covers live in tPlanDetail, which is joined with tdev and tcommchanel for display.
 * getClass hands out one shared instance that holds the connection, and every method passes that
 * connection to MysqlHelper. Each method builds one SQL statement, runs it, and returns a DataSet
 * or true. Creating a plan takes two steps: InsPlan inserts the row, then reads back the highest
 * planID as the new key. Detail rows reference that key and are deleted separately from the plan
 * row.
 */
namespace org.fennolor.soft.DB
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;

    /// <summary>
    ///  任务数据库类
    /// </summary>
    internal class CPlanDB
    {
        /// <summary>
        /// The one shared instance, created on the first call to getClass.
        /// </summary>
        private static CPlanDB planDB = null;
        /// <summary>
        /// Connection used by every statement in this class. It is copied from
        /// CSys_Global.mySQL_conn when the instance is created, and only setm_MySQLConn can replace
        /// it afterwards.
        /// </summary>
        private MySqlConnection m_MySQLConn;

        /// <summary>
        ///  设置mysql连接字符串
        /// </summary>
        /// <param name="mySQLConn"></param>
        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            this.m_MySQLConn = mySQLConn;
        }

        public static CPlanDB getClass()
        {
            // The global connection is read only when the instance is created. If
            // CSys_Global.mySQL_conn changes later, this instance does not see it unless
            // setm_MySQLConn is called.
            if (planDB == null)
            {
                planDB = new CPlanDB();
                planDB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return planDB;
        }

        /// <summary>
        ///  获取所有扫描通道，以及通道下的设备列表
        /// </summary>
        /// <param name="PlanID"></param>
        /// <returns></returns>
        public DataSet GetAllDevAndChanelListAndSel(int PlanID)
        {
            // Builds one flat tree of channels and devices. Channel rows use ChanelID as ID with a
            // null PID. Device rows get ID = DevID followed by 'P' and PID = ChanelID as text. For
            // example, device 12 on channel 3 becomes ID '12P', PID '3'. MySQL compares '12P' with
            // the numeric DevID 12 by its leading number, so if the plan contains device 12 the
            // row gets SelDevID 12. Channel rows have a null PID, so they never match and get
            // SelDevID 0.
            string str = " SELECT t1.*, IFNULL(t2.DevID,0) AS SelDevID FROM( " +
                " SELECT ChanelID AS ID, NULL AS PID, ChanelName AS NAME, NULL AS DevModel,  null as DevAddress FROM tcommchanel " +
                " UNION ALL " +
                " select concat(CAST(DevID AS CHAR) ,'P') as ID , CAST(ChanelID AS CHAR) as PID,DevName AS NAME, DevModel, DevAddress from tdev " +
                " ) as t1 LEFT JOIN (SELECT * from tplandetail where PlanID = {0}) as t2  " +
                " on t1.PID > 0 and t1.ID = t2.devID ";
            str = string.Format(str, PlanID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }

        /// <summary>
        ///  获取任务清单
        /// </summary>
        /// <param name="sFilter"></param>
        /// <returns></returns>
        public DataSet getPlanList(string sFilter = "")
        {
            // DevCount is a per-plan subquery counting that plan's tplandetail rows, so a plan
            // with no devices still appears, with a count of 0.
            string str = " select PlanID, PlanName, TimeRate, TimeRateValue, StartTime, PlanType, Enabled,LastExcuteTime, ExcuteMilliseconds,  " +
                "  (SELECT COUNT(*) from tplandetail " +
                " where tplan.PlanID = tplandetail.PlanID ) " +
                " as DevCount from tplan where 1=1 ";
            // The caller's filter is appended as-is after "where 1=1", so it must start with a
            // clause joiner such as AND, or with ORDER BY; an empty filter returns every plan.
            str = str + sFilter;
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }

        /// <summary>
        ///  获取任务详情
        /// </summary>
        /// <returns></returns>
        public DataSet getPlanDetailList()
        {
            // Lists detail rows of every plan. The displayed ChanelName adds the channel's IP in
            // 【】 when ChanelType is 1, and its ComPort otherwise. LEFT JOINs keep detail rows
            // whose device or channel is missing.
            string str = " SELECT tt1.*, tt2.ChanelType,concat(tt2.ChanelName, '【',if(tt2.ChanelType=1,tt2.IP, tt2.ComPort),'】' )as ChanelName " +
            " FROM " +
            " (SELECT PlanID, DevAddress, DevModel, DevName,t1.chanelID , t2.DevID  from tplandetail as t1 LEFT JOIN tdev as t2 on t1.DevID = t2.DevID) as tt1 " +
            " LEFT JOIN tcommchanel as tt2 on tt1.chanelID = tt2.chanelID " +
            " order by tt2.ChanelName, tt1.DevAddress ";
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }

        /// <summary>
        ///  获取某一任务的任务详情
        /// </summary>
        /// <param name="PlanID"></param>
        /// <returns></returns>
        public DataSet getPlanDetailList(int PlanID)
        {
            // Same shape as the parameterless overload, but limited to one plan. It also returns
            // ExcuteStatus and the device's DPID.
            string str = " SELECT tt1.*, tt2.ChanelType,concat(tt2.ChanelName, '【',if(tt2.ChanelType=1,tt2.IP, tt2.ComPort),'】' )as ChanelName " +
            " FROM " +
            " (SELECT PlanID, DevAddress, DevModel, DevName,ExcuteStatus,t1.chanelID , t2.DevID, t2.DPID  from (select * from tplandetail where PlanID={0}) as t1 LEFT JOIN tdev as t2 on t1.DevID = t2.DevID) as tt1 " +
            " LEFT JOIN tcommchanel as tt2 on tt1.chanelID = tt2.chanelID " +
            " order by tt2.ChanelName, tt1.DevAddress ";
            str = string.Format(str, PlanID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }

        /// <summary>
        /// Returns the largest value of the given column in the given table, found by sorting
        /// descending and taking one row; both names are placed directly into the SQL text.
        /// </summary>
        public int getLastID(string ID_FieldName, string TableName)
        {
            string str = " select  {0} from {1} order by {0} desc limit 1  ";
            str = string.Format(str, ID_FieldName, TableName);
            DataTable dataTable = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null).Tables[0];
            // An empty table yields 0, which InsPlan treats as a failed insert.
            if (dataTable.Rows.Count < 1) return 0;
            return Convert.ToInt32(dataTable.Rows[0][ID_FieldName]);
        }

        public int InsPlan(TPlan data)
        {
            // Only PlanName is passed as a parameter. The other values are formatted into the
            // text, and only the time-of-day part of StartTime is stored, in the current culture's
            // short time format.
            string s = " Insert into tPlan(PlanName, TimeRate, TimeRateValue, StartTime, Enabled,PlanType, LastExcuteTime) " +
            " Values(@PlanName, {0}, {1}, '{2}', {3},{4}, '2000-01-01 00:00:00') ";
            // The new plan always starts disabled: false formats as "False", which MySQL reads as
            // FALSE. LastExcuteTime starts at the fixed past timestamp in the statement.
            s = string.Format(s, data.TimeRate, data.TimeRateValue, data.StartTime.ToShortTimeString(), false, data.PlanType);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, s, new MySqlParameter[] { new MySqlParameter("@PlanName", data.PlanName ?? "") });
            // Must run after the insert: the new key is taken to be the highest planID now in
            // tPlan.
            int num = this.getLastID("planID", "tPlan");
            if (num == 0)
            {
                throw new Exception(Cconfig.getStrText(Cconfig.C_TEXT_DATABASE_ERROR));
            }
            return num;
        }

        public bool UpdPlan(TPlan data)
        {
            // Changes name, rate and start time only; Enabled, PlanType and execution fields keep
            // their stored values.
            string s = " update tPlan set PlanName = @PlanName , TimeRate = {0}, TimeRateValue = {1}, StartTime = '{2}'   where PlanID = {3} ";
            s = string.Format(s, data.TimeRate, data.TimeRateValue, data.StartTime.ToShortTimeString(), data.PlanID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, s, new MySqlParameter[] { new MySqlParameter("@PlanName", data.PlanName ?? "") });
            return true;
        }

        public bool UpdPlanEnabled(int PlanID, bool Enabled)
        {
            string s = " update tPlan set  Enabled = {0}  where PlanID = {1} ";
            s = string.Format(s, Enabled, PlanID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, s, null);
            return true;
        }

        public bool UpdPlanExcuteTime(int PlanID, DateTime dt)
        {
            string s = " update tPlan set  LastExcuteTime = '{0}'   where PlanID = {1} ";
            // Writes the time using the millisecond format held in Cconfig.C_DATETIME_MIL_FORMAT.
            s = string.Format(s, dt.ToString(Cconfig.C_DATETIME_MIL_FORMAT), PlanID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, s, null);
            return true;
        }

        public bool UpdPlanExcuteMilliseconds(int PlanID, double seconds)
        {
            string s = " update tPlan set  ExcuteMilliseconds = {0}   where PlanID = {1} ";
            // The value is stored as passed, so the caller decides the unit that ends up in
            // ExcuteMilliseconds.
            s = string.Format(s, seconds, PlanID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, s, null);
            return true;
        }

        public bool DelPlanByPlanID(int planID)
        {
            // Removes only the tPlan row; the plan's devices are deleted by DelPlanDetailByPlanID.
            string s = " delete from tPlan  where PlanID = {0} ";
            s = string.Format(s, planID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, s, null);
            return true;
        }

        public bool InsPlanDetail(TPlanDetail data)
        {
            string str = " Insert into tPlanDetail(PlanID, DevID, ChanelID,ExcuteStatus) " +
            " Values('{0}', {1}, {2},{3}) ";
            // Every new detail row gets the fixed ExcuteStatus 6; UpdPlanDetail_Excute_Status
            // changes it later.
            str = string.Format(str, data.PlanID, data.DevID, data.ChanelID, (byte)6);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, null);
            return true;
        }

        public bool UpdPlanDetail_Excute_Status(int PlanID, int DevID, int ExcuteStatus)
        {
            // Matches on the plan and device pair, so only that device's status within that plan
            // changes.
            string str = " Update tPlanDetail  set ExcuteStatus = {0}  Where PlanID={1} and DevID={2} ";
            str = string.Format(str, ExcuteStatus, PlanID, DevID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, null);
            return true;
        }

        public bool DelPlanDetailByPlanID(int PlanID)
        {
            string str = " delete from tPlanDetail where PlanID = {0}";
            str = string.Format(str, PlanID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, null);
            return true;
        }

        public bool DelPlanDetailByDevID(int DevID)
        {
            // Removes the device from every plan it belongs to.
            string str = " delete from tPlanDetail where DevID = {0}";
            str = string.Format(str, DevID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, null);
            return true;
        }

        /// <summary>
        ///  获取任务类型名称list
        /// </summary>
        /// <returns></returns>
        public string[] getPlanTypeNameList()
        {
            // Two localized names; their positions 0 and 1 are the order in which callers receive
            // them.
            return new string[] { Cconfig.getStrText(3036), Cconfig.getStrText(3035) };
        }
    }
}
