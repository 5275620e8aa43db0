/*
 * Reads device model attributes from tdevmodel through a lazily created singleton bound to the
 * global connection. The attributes are the list of visible models, a picture path, the phase
 * type, a parameter-number string and a rate type. Each lookup binds the model name as a
 * parameter, reads only the first matching row, and returns a fixed default when no row matches.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using DevExpress.XtraEditors;



namespace org.fennolor.soft.DB
{


    class CDevModelDB
    {
        private static CDevModelDB m_DevModelDB = null;
        private MySqlConnection m_MySQLConn = null;
        /// <summary>
        /// Relative picture path used for unknown models. The application's startup folder is
        /// prefixed to it.
        /// </summary>
        const string m_OtherPIC = "/DevModelPIC/OtherDev.JPG";

        /// <summary>
        ///  设置1访问数据库对象
        /// </summary>
        /// <param name="mySQLConn"></param>
        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
        }

        /// <summary>
        ///  取类对象
        /// </summary>
        /// <returns></returns>
        public static CDevModelDB getClass()
        {
            if (m_DevModelDB == null)
            {
                m_DevModelDB = new CDevModelDB();
                m_DevModelDB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return m_DevModelDB;
        }

        /// <summary>
        /// 取全部DevModel列表
        /// </summary>
        /// <returns></returns>
        public List<string> getAllDevModelList()
        {
            // Lists only models with Enableshow = 1, sorted by isOther and then by name.
            string strSQL = " SELECT DevModel FROM   tdevmodel WHERE Enableshow = 1 order by isOther,DevModel";

            DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL);

            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count<1){
                // Returns null rather than an empty list when no model is visible.
                return null;
            }
            List<string> DevModelList = new List<string>();

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // Names are trimmed so padding in DevModel does not reach the list.
                DevModelList.Add(dr["DevModel"].ToString().Trim());
            }
            ds.Dispose();
            return DevModelList;
        }

        /// <summary>
        /// 按型号取照片文件名
        /// </summary>
        /// <param name="DevModel"></param>
        /// <returns></returns>
        public string getDevModelPicFileName(string DevModel) {
            string strSQL = " SELECT DevModel, Pic FROM tdevmodel WHERE DevModel = @DevModel ";

            DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@DevModel", DevModel ?? "") });
            
            System.Data.DataTable dt = ds.Tables[0];

            string baseDir = System.Windows.Forms.Application.StartupPath; 

            if (dt.Rows.Count < 1) {
                // With a startup path of "C:\App", this gives "C:\App/DevModelPIC/OtherDev.JPG".
                // Windows path APIs accept both separators.
                return baseDir + m_OtherPIC;
            }
            string PIC = dt.Rows[0]["Pic"].ToString();

            // The stored Pic value is concatenated directly, so it must begin with a separator. An
            // empty Pic yields just the startup folder.
            PIC = baseDir + PIC;

            ds.Dispose();
            return PIC;
        }

        /// <summary>
        /// 按模型名取相数
        /// </summary>
        /// <param name="DevModel"></param>
        public DevPhase getPhaseByModelName(string DevModel) {
            string strSQL = " SELECT DevModel, PhaseType FROM tdevmodel WHERE DevModel = @DevModel ";

            DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@DevModel", DevModel ?? "") });

            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
            {
                ds.Dispose();
                // An unknown model defaults to three-phase.
                return DevPhase.three_Phase;
            }

            byte ret = Convert.ToByte(dt.Rows[0]["PhaseType"].ToString());
            ds.Dispose();
            // PhaseType 1 means single phase; any other number means three phase. Convert.ToByte
            // throws on empty text or values above 255.
            if (ret == 1)
            {
                return DevPhase.single_Phase;
            }
            else
            {
                return DevPhase.three_Phase;
            }
        }

        /// <summary>
        /// 按模型名取特性参数集合
        /// </summary>
        /// <param name="DevModel"></param>
        public string getUseSetParamNosByModelName(string DevModel) {
            string strSQL = " SELECT DevModel, UseSetParamNos FROM tdevmodel WHERE DevModel = @DevModel ";

            DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@DevModel", DevModel ?? "") });

            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
            {
                ds.Dispose();
                return "";
            }

            // The stored text is returned as is, and an unknown model gives "".
            return dt.Rows[0]["UseSetParamNos"].ToString();
        }


        /// <summary>
        /// 取型号的计算电量的类型
        /// </summary>
        /// <param name="DevModel"></param>
        /// <returns></returns>
        public byte getDevRateType(string DevModel) {
            string strSQL = " SELECT DevRateType FROM tdevmodel WHERE DevModel = @DevModel ";

            DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@DevModel", DevModel ?? "") });

            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
            {
                ds.Dispose();
                // An unknown model gives 0. A NULL DevRateType makes the Convert.ToByte below
                // throw.
                return 0;
            }
            return Convert.ToByte(dt.Rows[0]["DevRateType"]);
        }
    }
}
